using System.Drawing;
using System.Windows.Forms;

namespace WinControls;

/// <summary>
/// Border drawing of the text boxes: System.Windows.Forms.ControlPaint has no focused border.
/// </summary>
internal static class ControlPaint
{
    /// <summary>Draws the border in the highlight colour while the control has the focus.</summary>
    public static void DrawFocusedBorder(Graphics g, int x, int y, int width, int height, Control control)
    {
        Color color = control.ContainsFocus ? SystemColors.Highlight : SystemColors.ControlDark;
        using (Pen pen = new Pen(color))
        {
            g.DrawRectangle(pen, x, y, width, height);
        }
    }
}
