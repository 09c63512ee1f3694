// Stand-in for DevExpress (not the vendor's code), written for this project: the value a popup closes with; AcceptValue false drops it.

namespace DevExpress.XtraEditors.Controls;

public class CloseUpEventArgs : EventArgs
{
    public CloseUpEventArgs(object? value, bool acceptValue, DevExpress.XtraEditors.PopupCloseMode closeMode)
    {
        Value = value;
        AcceptValue = acceptValue;
        CloseMode = closeMode;
    }

    public object? Value { get; set; }

    public bool AcceptValue { get; set; }

    public DevExpress.XtraEditors.PopupCloseMode CloseMode { get; }
}
