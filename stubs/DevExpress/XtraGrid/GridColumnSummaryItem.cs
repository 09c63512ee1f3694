// Stand-in for DevExpress (not the vendor's code), written for this project: a footer summary of a grid column.

namespace DevExpress.XtraGrid;

using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

public class GridColumnSummaryItem : GridSummaryItem
{
    public GridColumnSummaryItem()
    {
    }

    public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        : base(summaryType, fieldName, displayFormat)
    {
    }

    public GridColumnSummaryItem(SummaryItemType summaryType) : base(summaryType, "", "")
    {
    }

    public GridColumn? Column { get; internal set; }
}
