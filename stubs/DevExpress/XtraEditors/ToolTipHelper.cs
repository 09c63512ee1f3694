// Stand-in for DevExpress (not the vendor's code), written for this project: one shared ToolTip showing the ToolTip texts of the controls.

namespace DevExpress.XtraEditors;

using System.Windows.Forms;

internal static class ToolTipHelper
{
    private static readonly ToolTip Shared = new();

    public static void Set(Control control, string? text) => Shared.SetToolTip(control, text ?? "");
}
