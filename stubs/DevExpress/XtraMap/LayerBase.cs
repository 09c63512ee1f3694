// Stand-in for DevExpress (not the vendor's code), written for this project: a layer of a map, fed by a data provider.
namespace DevExpress.XtraMap;

public abstract class LayerBase
{
    private MapDataProviderBase? _provider;

    internal MapControl? Map { get; set; }

    public string Name { get; set; } = "";

    public MapDataProviderBase? DataProviderBase
    {
        get => _provider;
        protected set
        {
            _provider = value;
            if (value != null)
                value.Map = Map;
            Map?.OnLayersChanged();
        }
    }
}
