// Stand-in for DevExpress (not the vendor's code), written for this project: the SkinExplorerBarViewScrollStyle values the code uses.
namespace DevExpress.XtraNavBar;

public enum SkinExplorerBarViewScrollStyle
{
    Default,
    Button,
    ScrollBar,
}
