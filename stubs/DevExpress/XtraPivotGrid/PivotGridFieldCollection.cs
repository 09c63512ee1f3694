// Stand-in for DevExpress (not the vendor's code), written for this project: the fields of a pivot grid.

namespace DevExpress.XtraPivotGrid;

using System.Collections.ObjectModel;

/// <summary>
/// Inserts give a field with AreaIndex 0 the next index in its area; inserts, removals and clears
/// refresh the owning grid.
/// </summary>
public class PivotGridFieldCollection : Collection<PivotGridField>
{
    private readonly PivotGridControl _owner;

    internal PivotGridFieldCollection(PivotGridControl owner) => _owner = owner;

    public PivotGridField? this[string fieldName] => this.FirstOrDefault(f => f.FieldName == fieldName) ?? this.FirstOrDefault(f => f.Name == fieldName);

    public PivotGridField Add(string fieldName, PivotArea area)
    {
        var field = new PivotGridField(fieldName, area);
        Add(field);
        return field;
    }

    public void AddRange(PivotGridField[] fields)
    {
        foreach (var field in fields)
            Add(field);
    }

    protected override void InsertItem(int index, PivotGridField item)
    {
        if (item.AreaIndex == 0)
            item.AreaIndex = this.Count(f => f.Area == item.Area);
        base.InsertItem(index, item);
        _owner.RefreshData();
    }

    protected override void RemoveItem(int index)
    {
        base.RemoveItem(index);
        _owner.RefreshData();
    }

    protected override void ClearItems()
    {
        base.ClearItems();
        _owner.RefreshData();
    }
}
