// Stand-in for DevExpress (not the vendor's code), written for this project: mouse event arguments that a handler can mark handled.

namespace DevExpress.Utils;

using System.Windows.Forms;

public class DXMouseEventArgs : MouseEventArgs
{
    public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta)
        : base(button, clicks, x, y, delta)
    {
    }

    public bool Handled { get; set; }

    /// <summary>The same event as DXMouseEventArgs.</summary>
    public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) =>
        e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
}
