// Stand-in for DevExpress (not the vendor's code), written for this project: what scrolls horizontally.

namespace DevExpress.XtraPivotGrid;

public enum PivotGridScrolling
{
    CellsArea,
    Control
}
