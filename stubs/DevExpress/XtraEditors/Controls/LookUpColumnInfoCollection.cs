// Stand-in for DevExpress (not the vendor's code), written for this project: the columns of a lookup drop-down.

namespace DevExpress.XtraEditors.Controls;

using System.Collections.ObjectModel;

/// <summary>
/// Raises CollectionChanged on insert, removal or clear; this[fieldName] returns the first match or
/// null.
/// </summary>
public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
{
    public event EventHandler? CollectionChanged;

    public LookUpColumnInfo? this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

    public void AddRange(LookUpColumnInfo[] columns)
    {
        foreach (var column in columns)
            Add(column);
    }

    protected override void InsertItem(int index, LookUpColumnInfo item)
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
