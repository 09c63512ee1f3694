// Stand-in for DevExpress (not the vendor's code), written for this project: the buttons of a ButtonEdit.

namespace DevExpress.XtraEditors.Controls;

using System.Collections.ObjectModel;

/// <summary>
/// Inserted buttons get Collection and a Changed handler, removed ones lose both; CollectionChanged
/// follows each insert, removal, clear and button Changed.
/// </summary>
public class EditorButtonCollection : Collection<EditorButton>
{
    /// <summary>Raised when buttons are added, removed or changed.</summary>
    public event EventHandler? CollectionChanged;

    public void AddRange(EditorButton[] buttons)
    {
        foreach (var button in buttons)
            Add(button);
    }

    public EditorButton? VisibleButton(int index) => this.Where(b => b.Visible).ElementAtOrDefault(index);

    protected override void InsertItem(int index, EditorButton item)
    {
        base.InsertItem(index, item);
        item.Collection = this;
        item.Changed += Item_Changed;
        OnChanged();
    }

    protected override void RemoveItem(int index)
    {
        this[index].Changed -= Item_Changed;
        this[index].Collection = null;
        base.RemoveItem(index);
        OnChanged();
    }

    protected override void ClearItems()
    {
        foreach (var item in this)
        {
            item.Changed -= Item_Changed;
            item.Collection = null;
        }
        base.ClearItems();
        OnChanged();
    }

    private void Item_Changed(object? sender, EventArgs e) => OnChanged();

    private void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);
}
