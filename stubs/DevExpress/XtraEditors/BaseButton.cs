// Stand-in for DevExpress (not the vendor's code), written for this project: the base of the editors' buttons, a plain Windows Forms button.

namespace DevExpress.XtraEditors;

using System.Windows.Forms;

public class BaseButton : Button
{
}
