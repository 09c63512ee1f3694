// Stand-in for DevExpress (not the vendor's code), written for this project: tooltip made of text items.

namespace DevExpress.Utils;

public class SuperToolTip
{
    public List<ToolTipItem> Items { get; } = new();

    public DefaultBoolean AllowHtmlText { get; set; }

    /// <summary>The text of all items, one per line.</summary>
    public override string ToString() => string.Join(Environment.NewLine, Items.Select(i => i.Text));
}
