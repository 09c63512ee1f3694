// Stand-in for DevExpress (not the vendor's code), written for this project: the groups of a nav bar.
namespace DevExpress.XtraNavBar;

using System.Collections.ObjectModel;

/// <summary>
/// Ties each added group to the nav bar and hooks its Changed event, undoing both on removal.
/// </summary>
public class NavBarGroupCollection : Collection<NavBarGroup>
{
    private readonly NavBarControl _navBar;

    internal NavBarGroupCollection(NavBarControl navBar)
    {
        _navBar = navBar;
    }

    public void AddRange(NavBarGroup[] groups)
    {
        foreach (var group in groups)
            Add(group);
    }

    protected override void InsertItem(int index, NavBarGroup item)
    {
        base.InsertItem(index, item);
        item.NavBar = _navBar;
        item.Changed += _navBar.OnGroupChanged;
        _navBar.OnGroupChanged(item, EventArgs.Empty);
    }

    protected override void RemoveItem(int index)
    {
        var item = this[index];
        item.Changed -= _navBar.OnGroupChanged;
        item.NavBar = null;
        base.RemoveItem(index);
        _navBar.OnGroupChanged(item, EventArgs.Empty);
    }
}
