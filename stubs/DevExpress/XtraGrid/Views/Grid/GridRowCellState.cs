// Stand-in for DevExpress (not the vendor's code), written for this project: the state of a row being styled.

namespace DevExpress.XtraGrid.Views.Grid;

public enum GridRowCellState
{
    Default,
    Focused,
    Selected,
    GridFocused
}
