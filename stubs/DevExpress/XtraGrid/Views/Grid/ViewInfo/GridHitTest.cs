// Stand-in for DevExpress (not the vendor's code), written for this project: the part of a grid view under a point.

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo;

public enum GridHitTest
{
    None,
    EmptyRow,
    Row,
    RowCell,
    RowIndicator,
    Column,
    ColumnPanel,
    Footer
}
