// Stand-in for DevExpress (not the vendor's code), written for this project: a cell value that changed (or is changing in its editor).

namespace DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraGrid.Columns;

public class CellValueChangedEventArgs : EventArgs
{
    public CellValueChangedEventArgs(int rowHandle, GridColumn column, object? value, object? oldValue = null)
    {
        RowHandle = rowHandle;
        Column = column;
        Value = value;
        OldValue = oldValue;
    }

    public int RowHandle { get; }

    public GridColumn Column { get; }

    public object? Value { get; }

    public object? OldValue { get; }
}
