// Stand-in for DevExpress (not the vendor's code), written for this project: how an image is scaled in a tile.

namespace DevExpress.XtraEditors;

public enum TileItemImageScaleMode
{
    Default,
    NoScale,
    Stretch,
    StretchHorizontal,
    StretchVertical,
    ZoomInside,
    ZoomOutside,
    Squeeze
}
