/*
 * Resizes a docked control by dragging its inner edge. A left button press within EdgeSize pixels
 * of that edge starts a drag: it captures the mouse and records the screen X and the width. Each
 * move then sets the width from the screen X difference, and mouse up ends the drag. Outside a
 * drag, moving only switches the cursor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WinControls.ControlMove;

/// <summary>
/// Makes a control docked at a side of its form resizable by dragging its inner edge (the right
/// edge, or the left one when right to left).
/// </summary>
public class TCResize
{
    /// <summary>
    /// The grab zone is 6 pixels wide, and the smallest width is four times that, 24.
    /// </summary>
    private const int EdgeSize = 6;

    private readonly Control _control;
    private bool _resizing;
    private int _startX;
    private int _startWidth;

    public TCResize(Control control)
    {
        _control = control;
        control.MouseDown += Control_MouseDown;
        control.MouseMove += Control_MouseMove;
        control.MouseUp += (s, e) =>
        {
            _resizing = false;
            _control.Capture = false;
        };
    }

    /// <summary>
    /// Docked right counts as right to left, because the inner edge is then the left one.
    /// </summary>
    private bool RightToLeftLayout => _control.RightToLeft == RightToLeft.Yes || _control.Dock == DockStyle.Right;

    private bool OnEdge(Point p)
    {
        // With width 200 and a right inner edge, x of 194 or more is on the edge. With a left
        // inner edge, x of 6 or less is.
        return RightToLeftLayout ? p.X <= EdgeSize : p.X >= _control.Width - EdgeSize;
    }

    private void Control_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left || !OnEdge(e.Location))
            return;
        _resizing = true;
        // Screen X is used because the control's own origin moves while a right-docked control
        // changes width, which would shift client coordinates.
        _startX = Control.MousePosition.X;
        _startWidth = _control.Width;
        // Capture keeps move and up events coming while the pointer is outside the control.
        _control.Capture = true;
    }

    private void Control_MouseMove(object sender, MouseEventArgs e)
    {
        if (!_resizing)
        {
            _control.Cursor = OnEdge(e.Location) ? Cursors.SizeWE : Cursors.Default;
            return;
        }
        int delta = Control.MousePosition.X - _startX;
        // Starting at width 200 and X 500, a move to X 530 gives 230 with a right inner edge and
        // 170 with a left one. The result never drops below 24.
        _control.Width = Math.Max(EdgeSize * 4, _startWidth + (RightToLeftLayout ? -delta : delta));
    }
}
