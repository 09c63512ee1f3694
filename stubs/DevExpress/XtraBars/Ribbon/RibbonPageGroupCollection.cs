// Stand-in for DevExpress (not the vendor's code), written for this project: the groups of a ribbon page.
namespace DevExpress.XtraBars.Ribbon;

using System.Collections.ObjectModel;

public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
{
    private readonly RibbonPage _page;

    internal RibbonPageGroupCollection(RibbonPage page)
    {
        _page = page;
    }

    internal event EventHandler? Changed;

    public RibbonPageGroup? this[string name] => this.FirstOrDefault(g => g.Name == name);

    protected override void InsertItem(int index, RibbonPageGroup item)
    {
        // A group lives on one page: moving it takes it off the page it was on.
        if (item.Page != null && item.Page != _page)
            item.Page.Groups.Remove(item);
        base.InsertItem(index, item);
        item.Page = _page;
        item.Changed += OnGroupChanged;
        OnGroupChanged(item, EventArgs.Empty);
    }

    protected override void RemoveItem(int index)
    {
        var item = this[index];
        item.Changed -= OnGroupChanged;
        item.Page = null;
        base.RemoveItem(index);
        OnGroupChanged(item, EventArgs.Empty);
    }

    protected override void ClearItems()
    {
        foreach (var item in this)
        {
            item.Changed -= OnGroupChanged;
            item.Page = null;
        }
        base.ClearItems();
        OnGroupChanged(this, EventArgs.Empty);
    }

    private void OnGroupChanged(object? sender, EventArgs e) => Changed?.Invoke(this, EventArgs.Empty);
}
