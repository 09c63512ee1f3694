// Stand-in for DevExpress (not the vendor's code), written for this project: the group that was expanded or collapsed.
namespace DevExpress.XtraNavBar;

public class NavBarGroupEventArgs : EventArgs
{
    public NavBarGroupEventArgs(NavBarGroup group)
    {
        Group = group;
    }

    public NavBarGroup Group { get; }
}
