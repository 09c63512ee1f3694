// Stand-in for DevExpress (not the vendor's code), written for this project: the value the handler of AddNewValue created; Cancel drops it.

namespace DevExpress.XtraEditors.Controls;

using System.ComponentModel;

public class AddNewValueEventArgs : CancelEventArgs
{
    public object? NewValue { get; set; }
}
