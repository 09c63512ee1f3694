// Stand-in for DevExpress (not the vendor's code), written for this project: the layers of a map.
namespace DevExpress.XtraMap;

using System.Collections.ObjectModel;

public class LayerCollection : Collection<LayerBase>
{
    private readonly MapControl _map;

    internal LayerCollection(MapControl map)
    {
        _map = map;
    }

    protected override void InsertItem(int index, LayerBase item)
    {
        base.InsertItem(index, item);
        item.Map = _map;
        if (item.DataProviderBase != null)
            item.DataProviderBase.Map = _map;
        _map.OnLayersChanged();
    }
}
