// Stand-in for DevExpress (not the vendor's code), written for this project: filter options of a grid column.

namespace DevExpress.XtraGrid.Columns;

public class OptionsColumnFilter
{
    public bool AllowFilter { get; set; } = true;

    public bool AllowFilterEditor { get; set; } = true;

    public bool AllowColumnMRUFilterList { get; set; } = true;

    public AutoFilterCondition AutoFilterCondition { get; set; } = AutoFilterCondition.Default;
}
