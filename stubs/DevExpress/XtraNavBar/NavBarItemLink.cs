// Stand-in for DevExpress (not the vendor's code), written for this project: an item shown in a group.
namespace DevExpress.XtraNavBar;

public class NavBarItemLink
{
    public NavBarItemLink(NavBarItem item)
    {
        Item = item;
    }

    public NavBarItem Item { get; }

    public NavBarGroup? Group { get; internal set; }
}
