// Stand-in for DevExpress (not the vendor's code), written for this project: a row and its object.

namespace DevExpress.XtraGrid.Views.Base;

public class RowObjectEventArgs : EventArgs
{
    public RowObjectEventArgs(int rowHandle, object? row)
    {
        RowHandle = rowHandle;
        Row = row;
    }

    public int RowHandle { get; }

    public object? Row { get; }
}
