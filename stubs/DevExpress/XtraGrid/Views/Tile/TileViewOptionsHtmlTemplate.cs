// Stand-in for DevExpress (not the vendor's code), written for this project: options of tiles drawn from an HTML template.

namespace DevExpress.XtraGrid.Views.Tile;

public class TileViewOptionsHtmlTemplate
{
    public bool ItemAutoHeight { get; set; }
}
