// Stand-in for DevExpress (not the vendor's code), written for this project: how a popup was closed.

namespace DevExpress.XtraEditors.Controls;

public class ClosedEventArgs : EventArgs
{
    public ClosedEventArgs(DevExpress.XtraEditors.PopupCloseMode closeMode)
    {
        CloseMode = closeMode;
    }

    public DevExpress.XtraEditors.PopupCloseMode CloseMode { get; }
}
