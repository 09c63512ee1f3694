// Stand-in for DevExpress (not the vendor's code), written for this project: the items of a diagram or container.
namespace DevExpress.XtraDiagram;

using System.Collections.ObjectModel;

/// <summary>
/// Sets added items' ParentItem to the owner, clears it on removal, and raises Changed after each
/// change.
/// </summary>
public class DiagramItemCollection : Collection<DiagramItem>
{
    private readonly DiagramContainer? _owner;

    internal DiagramItemCollection(DiagramContainer? owner)
    {
        _owner = owner;
    }

    internal event EventHandler? Changed;

    public void AddRange(DiagramItem[] items)
    {
        foreach (var item in items)
            Add(item);
    }

    protected override void InsertItem(int index, DiagramItem item)
    {
        base.InsertItem(index, item);
        item.ParentItem = _owner;
        Changed?.Invoke(this, EventArgs.Empty);
    }

    protected override void RemoveItem(int index)
    {
        this[index].ParentItem = null;
        base.RemoveItem(index);
        Changed?.Invoke(this, EventArgs.Empty);
    }

    protected override void ClearItems()
    {
        foreach (var item in this)
            item.ParentItem = null;
        base.ClearItems();
        Changed?.Invoke(this, EventArgs.Empty);
    }
}
