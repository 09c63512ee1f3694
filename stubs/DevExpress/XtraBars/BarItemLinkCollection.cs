// Stand-in for DevExpress (not the vendor's code), written for this project: the links of a group, menu or container item.
namespace DevExpress.XtraBars;

using System.Collections.ObjectModel;
using System.Windows.Forms;

public class BarItemLinkCollection : Collection<BarItemLink>
{
    /// <summary>Raised when a link is added, removed, or its item changes.</summary>
    internal event EventHandler? Changed;

    public BarItemLink Add(BarItem item)
    {
        BarItemLink link = item is BarButtonItem button ? new BarButtonItemLink(button) : new BarItemLink(item);
        Add(link);
        return link;
    }

    internal ToolStripItem[] CreateMenuItems() => this.Where(l => l.IsShown).Select(l => (ToolStripItem)l.CreateMenuItem()).ToArray();

    protected override void InsertItem(int index, BarItemLink item)
    {
        base.InsertItem(index, item);
        item.Changed += OnLinkChanged;
        item.Item.Changed += OnLinkChanged;
        OnChanged();
    }

    protected override void RemoveItem(int index)
    {
        this[index].Changed -= OnLinkChanged;
        this[index].Item.Changed -= OnLinkChanged;
        base.RemoveItem(index);
        OnChanged();
    }

    protected override void ClearItems()
    {
        foreach (var link in this)
        {
            link.Changed -= OnLinkChanged;
            link.Item.Changed -= OnLinkChanged;
        }
        base.ClearItems();
        OnChanged();
    }

    private void OnLinkChanged(object? sender, EventArgs e) => OnChanged();

    private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
}
