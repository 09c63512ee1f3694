// Stand-in for DevExpress (not the vendor's code), written for this project: a UserControl.

namespace DevExpress.XtraEditors;

using System.Windows.Forms;
using DevExpress.Utils;

public class XtraUserControl : UserControl
{
    public XtraUserControl()
    {
        Appearance.Changed += (_, _) => Appearance.ApplyTo(this);
    }

    public AppearanceObject Appearance { get; } = new();
}
