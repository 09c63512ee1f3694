// Stand-in for DevExpress (not the vendor's code), written for this project: a group of layout items (the root of a layout control is one).

namespace DevExpress.XtraLayout;

using DevExpress.Utils;

public class LayoutControlGroup : BaseLayoutItem
{
    internal LayoutControl? RootOwner;

    public LayoutControlGroup()
    {
        Items = new LayoutItemCollection(this);
    }

    public LayoutItemCollection Items { get; }

    public bool GroupBordersVisible { get; set; } = true;

    public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;

    public bool AllowCustomizeChildren { get; set; } = true;

    public override LayoutControl? Owner => RootOwner ?? base.Owner;

    public LayoutControlItem AddItem(string text, System.Windows.Forms.Control control)
    {
        var item = new LayoutControlItem { Text = text, Control = control };
        Items.Add(item);
        return item;
    }

    internal void OnItemsChanged() => OnChanged();
}
