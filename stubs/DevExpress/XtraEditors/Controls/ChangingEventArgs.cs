// Stand-in for DevExpress (not the vendor's code), written for this project: a value about to change; Cancel keeps the old one.

namespace DevExpress.XtraEditors.Controls;

using System.ComponentModel;

public class ChangingEventArgs : CancelEventArgs
{
    public ChangingEventArgs(object? oldValue, object? newValue)
    {
        OldValue = oldValue;
        NewValue = newValue;
    }

    public object? OldValue { get; }

    public object? NewValue { get; set; }
}
