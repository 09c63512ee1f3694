// Stand-in for DevExpress (not the vendor's code), written for this project: the area a pivot field stands in.

namespace DevExpress.XtraPivotGrid;

public enum PivotArea
{
    RowArea,
    ColumnArea,
    FilterArea,
    DataArea
}
