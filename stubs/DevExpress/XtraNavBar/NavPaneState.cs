// Stand-in for DevExpress (not the vendor's code), written for this project: the NavPaneState values the code uses.
namespace DevExpress.XtraNavBar;

public enum NavPaneState
{
    Expanded,
    Collapsed,
}
