// Stand-in for DevExpress (not the vendor's code), written for this project: the items a nav bar owns.
namespace DevExpress.XtraNavBar;

using System.Collections.ObjectModel;

public class NavBarItemCollection : Collection<NavBarItem>
{
    public void AddRange(NavBarItem[] items)
    {
        foreach (var item in items)
            Add(item);
    }
}
