// Stand-in for DevExpress (not the vendor's code), written for this project: asks whether an action on a row is allowed.

namespace DevExpress.XtraGrid.Views.Base;

public class RowAllowEventArgs : EventArgs
{
    public RowAllowEventArgs(int rowHandle, bool allow)
    {
        RowHandle = rowHandle;
        Allow = allow;
    }

    public int RowHandle { get; }

    public bool Allow { get; set; }
}
