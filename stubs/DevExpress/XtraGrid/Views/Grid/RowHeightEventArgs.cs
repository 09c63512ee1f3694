// Stand-in for DevExpress (not the vendor's code), written for this project: lets code set the height of a row.

namespace DevExpress.XtraGrid.Views.Grid;

public class RowHeightEventArgs : EventArgs
{
    public RowHeightEventArgs(int rowHandle, int rowHeight)
    {
        RowHandle = rowHandle;
        RowHeight = rowHeight;
    }

    public int RowHandle { get; }

    public int RowHeight { get; set; }
}
