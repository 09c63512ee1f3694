// Stand-in for DevExpress (not the vendor's code), written for this project: where the data field headers stand.

namespace DevExpress.XtraPivotGrid;

public enum PivotDataArea
{
    None,
    ColumnArea,
    RowArea
}
