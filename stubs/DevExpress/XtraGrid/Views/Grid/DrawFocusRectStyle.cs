// Stand-in for DevExpress (not the vendor's code), written for this project: how the focus is drawn.

namespace DevExpress.XtraGrid.Views.Grid;

public enum DrawFocusRectStyle
{
    None,
    CellFocus,
    RowFocus,
    RowFullFocus
}
