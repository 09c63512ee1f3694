// Stand-in for DevExpress (not the vendor's code), written for this project: animation between tile frames.

namespace DevExpress.XtraEditors;

public enum TileItemContentAnimationType
{
    Default,
    Fade,
    SegmentedFade,
    RandomSegmentedFade,
    ScrollTop,
    ScrollLeft,
    ScrollRight,
    ScrollDown
}
