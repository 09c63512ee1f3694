// Stand-in for DevExpress (not the vendor's code), written for this project: how rows are grouped by a column's values.

namespace DevExpress.XtraGrid;

public enum ColumnGroupInterval
{
    Default,
    Value,
    Date,
    DateMonth,
    DateYear
}
