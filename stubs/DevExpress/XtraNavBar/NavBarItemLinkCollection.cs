// Stand-in for DevExpress (not the vendor's code), written for this project: the item links of a nav bar group.
namespace DevExpress.XtraNavBar;

using System.Collections.ObjectModel;

public class NavBarItemLinkCollection : Collection<NavBarItemLink>
{
    private readonly NavBarGroup _group;

    internal NavBarItemLinkCollection(NavBarGroup group)
    {
        _group = group;
    }

    public void AddRange(NavBarItemLink[] links)
    {
        foreach (var link in links)
            Add(link);
    }

    protected override void InsertItem(int index, NavBarItemLink item)
    {
        base.InsertItem(index, item);
        item.Group = _group;
        _group.OnChanged();
    }

    protected override void RemoveItem(int index)
    {
        this[index].Group = null;
        base.RemoveItem(index);
        _group.OnChanged();
    }
}
