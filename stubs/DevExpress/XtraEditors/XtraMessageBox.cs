// Stand-in for DevExpress (not the vendor's code), written for this project: message boxes, shown with the Windows Forms MessageBox.

namespace DevExpress.XtraEditors;

using System.Windows.Forms;

public static class XtraMessageBox
{
    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
        MessageBox.Show(text, caption, buttons, icon);

    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) =>
        MessageBox.Show(text, caption, buttons, icon, defaultButton);
}
