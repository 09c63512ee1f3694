// Stand-in for DevExpress (not the vendor's code), written for this project: a form (MDI capable like any Form) with a ribbon at its top.
namespace DevExpress.XtraBars.Ribbon;

using System.Windows.Forms;

public class RibbonForm : DevExpress.XtraEditors.XtraForm
{
    private RibbonControl? _ribbon;

    /// <summary>The form's ribbon; it is docked at the top of the form.</summary>
    public RibbonControl? Ribbon
    {
        get => _ribbon;
        set
        {
            _ribbon = value;
            if (value == null)
                return;
            value.Dock = DockStyle.Top;
            if (value.Parent != this)
                Controls.Add(value);
        }
    }
}
