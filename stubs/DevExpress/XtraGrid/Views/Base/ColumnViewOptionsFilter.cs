// Stand-in for DevExpress (not the vendor's code), written for this project: filter options of a view.

namespace DevExpress.XtraGrid.Views.Base;

public class ColumnViewOptionsFilter
{
    public bool AllowFilterEditor { get; set; } = true;

    public bool AllowColumnMRUFilterList { get; set; } = true;

    public bool AllowFilter { get; set; } = true;
}
