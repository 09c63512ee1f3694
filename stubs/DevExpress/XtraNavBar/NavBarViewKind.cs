// Stand-in for DevExpress (not the vendor's code), written for this project: the NavBarViewKind values the code uses.
namespace DevExpress.XtraNavBar;

public enum NavBarViewKind
{
    Default,
    ExplorerBar,
    NavigationPane,
    SideBar,
}
