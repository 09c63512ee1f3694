// Stand-in for DevExpress (not the vendor's code), written for this project: the items of a checked list.

namespace DevExpress.XtraEditors.Controls;

using System.Collections.ObjectModel;
using System.Windows.Forms;

/// <summary>
/// Raises CollectionChanged after every insert, removal or clear, including each item added through
/// AddRange or the Add overloads.
/// </summary>
public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
{
    public event EventHandler? CollectionChanged;

    public void AddRange(CheckedListBoxItem[] items)
    {
        foreach (var item in items)
            Add(item);
    }

    public void Add(object? value, string description) => Add(new CheckedListBoxItem(value, description));

    public void Add(object? value, string description, CheckState checkState, bool enabled) =>
        Add(new CheckedListBoxItem(value, description, checkState) { Enabled = enabled });

    protected override void InsertItem(int index, CheckedListBoxItem item)
    {
        base.InsertItem(index, item);
        CollectionChanged?.Invoke(this, EventArgs.Empty);
    }

    protected override void RemoveItem(int index)
    {
        base.RemoveItem(index);
        CollectionChanged?.Invoke(this, EventArgs.Empty);
    }

    protected override void ClearItems()
    {
        base.ClearItems();
        CollectionChanged?.Invoke(this, EventArgs.Empty);
    }
}
