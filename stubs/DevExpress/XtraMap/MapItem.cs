// Stand-in for DevExpress (not the vendor's code), written for this project: an item on a map layer (a found place).
namespace DevExpress.XtraMap;

public class MapItem
{
    public GeoPoint Location { get; set; } = new();

    public string ToolTipPattern { get; set; } = "";
}
