// Stand-in for DevExpress (not the vendor's code), written for this project: a summary shown for each group of rows.

namespace DevExpress.XtraGrid;

using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

public class GridGroupSummaryItem : GridSummaryItem
{
    public GridGroupSummaryItem()
    {
    }

    public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn? showInGroupColumnFooter, string displayFormat)
        : base(summaryType, fieldName, displayFormat)
    {
        ShowInGroupColumnFooter = showInGroupColumnFooter;
    }

    public GridColumn? ShowInGroupColumnFooter { get; set; }

}
