// Stand-in for DevExpress (not the vendor's code), written for this project: the footer summaries of a grid column.

namespace DevExpress.XtraGrid;

using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

/// <summary>
/// Binds each added footer summary to its column, filling an empty field name from it; adding or
/// removing an item notifies the column.
/// </summary>
public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
{
    private readonly GridColumn _column;

    internal GridColumnSummaryItemCollection(GridColumn column) => _column = column;

    public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
    {
        var item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
        Add(item);
        return item;
    }

    public GridColumnSummaryItem Add(SummaryItemType summaryType) => Add(summaryType, _column.FieldName, "");

    public void AddRange(GridColumnSummaryItem[] items)
    {
        foreach (var item in items)
            Add(item);
    }

    protected override void InsertItem(int index, GridColumnSummaryItem item)
    {
        item.Column = _column;
        if (string.IsNullOrEmpty(item.FieldName))
            item.FieldName = _column.FieldName;
        base.InsertItem(index, item);
        _column.OnChanged();
    }

    protected override void RemoveItem(int index)
    {
        base.RemoveItem(index);
        _column.OnChanged();
    }
}
