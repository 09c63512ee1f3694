// Stand-in for DevExpress (not the vendor's code), written for this project: how the auto filter row matches a column's values.

namespace DevExpress.XtraGrid.Columns;

public enum AutoFilterCondition
{
    Default,
    Like,
    Equals,
    Contains
}
