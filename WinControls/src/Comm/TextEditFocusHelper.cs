/*
 * Gives a control a focus colour. On Enter its current colours are captured and the focus back
 * colour, light yellow by default, is applied with the optional fore colour. On Leave the captured
 * colours are put back. Both handlers share the captured variables through their closure.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WinControls.Comm;

/// <summary>
/// Colours an editor while it has the focus and restores its colours when it loses it.
/// </summary>
public static class TextEditFocusHelper
{
    private static readonly Color DefaultFocusBackColor = Color.LightYellow;

    public static void ApplyFocusEffect(Control edit, Color? focusBackColor = null, Color? focusForeColor = null, string nullValuePrompt = "")
    {
        if (edit is null)
            return;
        // The prompt is set only on a TextEdit and only when one is given.
        if (!string.IsNullOrEmpty(nullValuePrompt) && edit is TextEdit textEdit)
            textEdit.Properties.NullValuePrompt = nullValuePrompt;

        Color backColor = edit.BackColor;
        Color foreColor = edit.ForeColor;
        edit.Enter += (s, e) =>
        {
            // Colours are captured again on each Enter, so Leave restores the colours the control
            // had just before focus, not those from when the handlers were attached.
            backColor = edit.BackColor;
            foreColor = edit.ForeColor;
            edit.BackColor = focusBackColor ?? DefaultFocusBackColor;
            if (focusForeColor.HasValue)
                edit.ForeColor = focusForeColor.Value;
        };
        edit.Leave += (s, e) =>
        {
            edit.BackColor = backColor;
            edit.ForeColor = foreColor;
        };
    }
}
