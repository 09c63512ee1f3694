// Stand-in for DevExpress (not the vendor's code), written for this project: the previous and new focused columns.

namespace DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraGrid.Columns;

public class FocusedColumnChangedEventArgs : EventArgs
{
    public FocusedColumnChangedEventArgs(GridColumn? prevFocusedColumn, GridColumn? focusedColumn)
    {
        PrevFocusedColumn = prevFocusedColumn;
        FocusedColumn = focusedColumn;
    }

    public GridColumn? PrevFocusedColumn { get; }

    public GridColumn? FocusedColumn { get; }
}
