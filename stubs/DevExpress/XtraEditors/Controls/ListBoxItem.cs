// Stand-in for DevExpress (not the vendor's code), written for this project: an item of a list editor: a value and its text.

namespace DevExpress.XtraEditors.Controls;

public class ListBoxItem
{
    public ListBoxItem()
    {
    }

    public ListBoxItem(object? value)
    {
        Value = value;
    }

    public object? Value { get; set; }

    public object? Tag { get; set; }

    public override string ToString() => Convert.ToString(Value) ?? "";
}
