// Stand-in for DevExpress (not the vendor's code), written for this project: the items a provider is about to put on its layer.
namespace DevExpress.XtraMap;

public class LayerItemsGeneratingEventArgs : EventArgs
{
    public LayerItemsGeneratingEventArgs(MapItem[] items)
    {
        Items = items;
    }

    public MapItem[] Items { get; }
}
