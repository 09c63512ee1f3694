// Stand-in for DevExpress (not the vendor's code), written for this project: the part of a pivot grid under a point.

namespace DevExpress.XtraPivotGrid;

public enum PivotGridHitTest
{
    None,
    HeadersArea,
    Value,
    Cell
}
