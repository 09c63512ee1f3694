// Stand-in for DevExpress (not the vendor's code), written for this project: one place where an item is shown.
namespace DevExpress.XtraBars;

using System.Windows.Forms;

public class BarItemLink
{
    private bool _visible = true;

    internal event EventHandler? Changed;

    public BarItemLink(BarItem item)
    {
        Item = item;
    }

    public BarItem Item { get; }

    public bool Visible { get => _visible; set { _visible = value; Changed?.Invoke(this, EventArgs.Empty); } }

    /// <summary>Shown when the link and its item are both visible at run time.</summary>
    internal bool IsShown => _visible && Item.IsShownAtRuntime;

    /// <summary>A menu entry for this link; a container item becomes a submenu of its own links.</summary>
    internal ToolStripMenuItem CreateMenuItem()
    {
        var menuItem = new ToolStripMenuItem(Item.Caption, Item.ImageOptions.MenuImage) { Name = Item.Name, Enabled = Item.Enabled, Tag = this };
        if (Item is BarLinkContainerItem container)
            menuItem.DropDownItems.AddRange(container.ItemLinks.CreateMenuItems());
        else
            menuItem.Click += (_, _) => Item.PerformClick(this);
        return menuItem;
    }
}
