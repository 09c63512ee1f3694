// Stand-in for DevExpress (not the vendor's code), written for this project: where text or an image sits in a tile.

namespace DevExpress.XtraEditors;

public enum TileItemContentAlignment
{
    Default,
    TopLeft,
    TopCenter,
    TopRight,
    MiddleLeft,
    MiddleCenter,
    MiddleRight,
    BottomLeft,
    BottomCenter,
    BottomRight,
    Manual
}
