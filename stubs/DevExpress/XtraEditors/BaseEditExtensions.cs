// Stand-in for DevExpress (not the vendor's code), written for this project: what every editor can do whatever control it is built on.

namespace DevExpress.XtraEditors;

using System.Drawing;
using System.Windows.Forms;

public static class BaseEditExtensions
{
    /// <summary>Selects the whole text of a text or combo editor.</summary>
    public static void SelectAll(this BaseEdit edit)
    {
        if (edit is TextBoxBase textBox)
            textBox.SelectAll();
        else if (edit is ComboBox comboBox)
            comboBox.SelectAll();
    }

    /// <summary>
    /// Passes a click made on the parent (at a point in parent coordinates) to the editor: a right
    /// click opens its context menu, a left click toggles a check editor.
    /// </summary>
    public static void SendMouse(this BaseEdit edit, Point parentPoint, MouseButtons button)
    {
        if (edit is not Control control)
            return;
        var point = new Point(parentPoint.X - control.Left, parentPoint.Y - control.Top);
        if (button == MouseButtons.Right)
            control.ContextMenuStrip?.Show(control, point);
        else if (button == MouseButtons.Left && edit is CheckBox checkBox && checkBox.AutoCheck)
            checkBox.Checked = !checkBox.Checked;
    }
}
