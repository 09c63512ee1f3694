using System.Drawing;
using System.Windows.Forms;

namespace WinControls.ControlMove;

/// <summary>
/// Lets the user drag controls to move them and drag their bottom-right corner to resize them
/// (used by the layout designer of the property screens).
/// </summary>
public class ControlMover
{
    private const int GripSize = 8;

    private Point _start;
    private bool _moving;
    private bool _resizing;

    /// <summary>Registers a control; move and resize say what the mouse may do with it.</summary>
    public void Add(Control control, bool move, bool resize)
    {
        control.MouseDown += (s, e) =>
        {
            if (e.Button != MouseButtons.Left)
                return;
            _start = e.Location;
            _resizing = resize && InGrip(control, e.Location);
            _moving = move && !_resizing;
            if (_moving || _resizing)
                control.Capture = true;
        };
        control.MouseMove += (s, e) =>
        {
            if (_resizing)
            {
                control.Width = Math.Max(GripSize * 2, e.X);
                control.Height = Math.Max(GripSize * 2, e.Y);
            }
            else if (_moving)
            {
                control.Left += e.X - _start.X;
                control.Top += e.Y - _start.Y;
            }
            else
            {
                control.Cursor = resize && InGrip(control, e.Location) ? Cursors.SizeNWSE : move ? Cursors.SizeAll : Cursors.Default;
            }
        };
        control.MouseUp += (s, e) =>
        {
            _moving = _resizing = false;
            control.Capture = false;
        };
    }

    private static bool InGrip(Control control, Point p)
    {
        return p.X >= control.Width - GripSize && p.Y >= control.Height - GripSize;
    }
}
