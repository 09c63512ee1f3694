// Stand-in for DevExpress (not the vendor's code), written for this project: lets code show or hide a data source row.

namespace DevExpress.XtraGrid.Views.Base;

public class RowFilterEventArgs : EventArgs
{
    public RowFilterEventArgs(int listSourceRow, bool visible)
    {
        ListSourceRow = listSourceRow;
        Visible = visible;
    }

    public int ListSourceRow { get; }

    public bool Visible { get; set; }

    public bool Handled { get; set; }
}
