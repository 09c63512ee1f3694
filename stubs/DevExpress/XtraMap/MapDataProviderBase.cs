// Stand-in for DevExpress (not the vendor's code), written for this project: a source of items or tiles for a map layer.
namespace DevExpress.XtraMap;

public abstract class MapDataProviderBase
{
    public string BingKey { get; set; } = "";

    /// <summary>The items the provider last put on its layer.</summary>
    public MapItem[] Items { get; protected set; } = Array.Empty<MapItem>();

    internal MapControl? Map { get; set; }

    public event EventHandler<LayerItemsGeneratingEventArgs>? LayerItemsGenerating;

    protected void SetItems(MapItem[] items)
    {
        LayerItemsGenerating?.Invoke(this, new LayerItemsGeneratingEventArgs(items));
        Items = items;
        Map?.Invalidate();
    }

    protected static MapItem[] ToItems(LocationInformation[] locations) =>
        locations.Select(l => new MapItem { Location = l.Location, ToolTipPattern = l.DisplayName }).ToArray();
}
