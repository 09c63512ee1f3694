// Stand-in for DevExpress (not the vendor's code), written for this project: a Form.

namespace DevExpress.XtraEditors;

using System.Windows.Forms;
using DevExpress.Utils;

public class XtraForm : Form
{
    public XtraForm()
    {
        Appearance.Changed += (_, _) => Appearance.ApplyTo(this);
    }

    public AppearanceObject Appearance { get; } = new();

    private FormIconOptions? _iconOptions;

    public FormIconOptions IconOptions => _iconOptions ??= new FormIconOptions(this);
}
