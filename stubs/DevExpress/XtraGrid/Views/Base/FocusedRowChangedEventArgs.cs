// Stand-in for DevExpress (not the vendor's code), written for this project: the previous and new focused row handles.

namespace DevExpress.XtraGrid.Views.Base;

public class FocusedRowChangedEventArgs : EventArgs
{
    public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
    {
        PrevFocusedRowHandle = prevFocusedRowHandle;
        FocusedRowHandle = focusedRowHandle;
    }

    public int PrevFocusedRowHandle { get; }

    public int FocusedRowHandle { get; }
}
