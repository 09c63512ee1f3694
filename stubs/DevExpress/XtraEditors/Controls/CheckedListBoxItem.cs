// Stand-in for DevExpress (not the vendor's code), written for this project: an item of a checked list: value, description, check state.

namespace DevExpress.XtraEditors.Controls;

using System.Windows.Forms;

public class CheckedListBoxItem : ListBoxItem
{
    public CheckedListBoxItem()
    {
    }

    public CheckedListBoxItem(object? value)
        : base(value)
    {
    }

    public CheckedListBoxItem(object? value, string description)
        : base(value)
    {
        Description = description;
    }

    public CheckedListBoxItem(object? value, bool isChecked)
        : base(value)
    {
        CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
    }

    public CheckedListBoxItem(object? value, string description, object? tag)
        : base(value)
    {
        Description = description;
        Tag = tag;
    }

    public CheckedListBoxItem(object? value, string description, CheckState checkState)
        : base(value)
    {
        Description = description;
        CheckState = checkState;
    }

    public string Description { get; set; } = "";

    public CheckState CheckState { get; set; }

    public bool Enabled { get; set; } = true;

    /// <summary>The value the item stands for: its Value, else its Tag.</summary>
    public object? KeyValue => Value ?? Tag;

    public override string ToString() => Description.Length > 0 ? Description : base.ToString();
}
