// Stand-in for DevExpress (not the vendor's code), written for this project: the link that was clicked.
namespace DevExpress.XtraNavBar;

public class NavBarLinkEventArgs : EventArgs
{
    public NavBarLinkEventArgs(NavBarItemLink link)
    {
        Link = link;
    }

    public NavBarItemLink Link { get; }

    public NavBarItem Item => Link.Item;
}
