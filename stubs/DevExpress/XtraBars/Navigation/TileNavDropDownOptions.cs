// Stand-in for DevExpress (not the vendor's code), written for this project: the drop-down colours of a tile.
namespace DevExpress.XtraBars.Navigation;

using System.Drawing;

public class TileNavDropDownOptions
{
    public Color BeakColor { get; set; }
}
