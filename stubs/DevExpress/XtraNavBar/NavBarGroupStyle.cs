// Stand-in for DevExpress (not the vendor's code), written for this project: the NavBarGroupStyle values the code uses.
namespace DevExpress.XtraNavBar;

public enum NavBarGroupStyle
{
    Default,
    LargeIconsText,
    SmallIconsText,
    LargeIconsList,
    SmallIconsList,
    ControlContainer,
}
