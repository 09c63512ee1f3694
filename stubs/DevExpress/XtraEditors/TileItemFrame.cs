// Stand-in for DevExpress (not the vendor's code), written for this project: one frame of a tile: the elements shown together, for Interval milliseconds.

namespace DevExpress.XtraEditors;

using System.Drawing;
using DevExpress.Utils;

public class TileItemFrame
{
    public List<TileItemElement> Elements { get; } = new();

    public AppearanceObject Appearance { get; } = new();

    public TileItemContentAnimationType Animation { get; set; }

    public int Interval { get; set; }

    public Image? Image { get; set; }
}
