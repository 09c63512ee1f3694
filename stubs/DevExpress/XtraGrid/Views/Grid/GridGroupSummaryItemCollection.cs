// Stand-in for DevExpress (not the vendor's code), written for this project: the group summaries of a grid view.

namespace DevExpress.XtraGrid.Views.Grid;

using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

/// <summary>
/// Holds group summary items; every insert, removal or clear fires the internal Changed event, on
/// which GridView recomputes its total summaries.
/// </summary>
public class GridGroupSummaryItemCollection : Collection<GridGroupSummaryItem>
{
    internal event EventHandler? Changed;

    public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn? showInGroupColumnFooter, string displayFormat)
    {
        var item = new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter, displayFormat);
        Add(item);
        return item;
    }

    public void AddRange(GridGroupSummaryItem[] items)
    {
        foreach (var item in items)
            Add(item);
    }

    protected override void InsertItem(int index, GridGroupSummaryItem item)
    {
        base.InsertItem(index, item);
        Changed?.Invoke(this, EventArgs.Empty);
    }

    protected override void RemoveItem(int index)
    {
        base.RemoveItem(index);
        Changed?.Invoke(this, EventArgs.Empty);
    }

    protected override void ClearItems()
    {
        base.ClearItems();
        Changed?.Invoke(this, EventArgs.Empty);
    }
}
