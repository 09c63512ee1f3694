// Stand-in for DevExpress (not the vendor's code), written for this project: the look of the context button panel of tiles.

namespace DevExpress.XtraGrid.Views.Tile;

using System.Drawing;
using System.Windows.Forms;

public class TileViewContextButtonOptions
{
    public Color TopPanelColor { get; set; }

    public Padding TopPanelPadding { get; set; }
}
