// Stand-in for DevExpress (not the vendor's code), written for this project: a value being converted between the editor and its data; Handled keeps the handler result.

namespace DevExpress.XtraEditors.Controls;

public class ConvertEditValueEventArgs : EventArgs
{
    public ConvertEditValueEventArgs(object? value)
    {
        Value = value;
    }

    public object? Value { get; set; }

    public bool Handled { get; set; }
}
