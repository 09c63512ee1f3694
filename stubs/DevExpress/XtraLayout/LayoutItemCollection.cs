// Stand-in for DevExpress (not the vendor's code), written for this project: the items of a layout group.

namespace DevExpress.XtraLayout;

using System.Collections.ObjectModel;

public class LayoutItemCollection : Collection<BaseLayoutItem>
{
    private readonly LayoutControlGroup _group;

    internal LayoutItemCollection(LayoutControlGroup group) => _group = group;

    public void AddRange(BaseLayoutItem[] items)
    {
        foreach (var item in items)
            Add(item);
    }

    protected override void InsertItem(int index, BaseLayoutItem item)
    {
        item.Parent = _group;
        base.InsertItem(index, item);
        _group.OnItemsChanged();
    }

    protected override void RemoveItem(int index)
    {
        this[index].Parent = null;
        base.RemoveItem(index);
        _group.OnItemsChanged();
    }
}
