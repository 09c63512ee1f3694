// Stand-in for DevExpress (not the vendor's code), written for this project: how a tile control scrolls.

namespace DevExpress.XtraEditors;

public enum TileControlScrollMode
{
    Default,
    ScrollBar,
    ScrollButtons,
    None
}
