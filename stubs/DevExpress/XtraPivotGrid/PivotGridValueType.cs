// Stand-in for DevExpress (not the vendor's code), written for this project: the kind of a pivot value.

namespace DevExpress.XtraPivotGrid;

public enum PivotGridValueType
{
    Value,
    Total,
    GrandTotal,
    CustomTotal
}
