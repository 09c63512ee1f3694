// Stand-in for DevExpress (not the vendor's code), written for this project: the order of a field's values.

namespace DevExpress.XtraPivotGrid;

public enum PivotSortOrder
{
    Ascending,
    Descending
}
