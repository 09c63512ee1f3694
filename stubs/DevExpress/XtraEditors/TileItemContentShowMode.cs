// Stand-in for DevExpress (not the vendor's code), written for this project: when tile text is shown.

namespace DevExpress.XtraEditors;

public enum TileItemContentShowMode
{
    Default,
    Always,
    Hover,
    Never
}
