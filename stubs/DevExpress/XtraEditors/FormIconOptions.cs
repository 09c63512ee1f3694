// Stand-in for DevExpress (not the vendor's code), written for this project: the icon options of a form.

namespace DevExpress.XtraEditors;

using System.Drawing;
using System.Windows.Forms;

public class FormIconOptions
{
    private readonly Form _form;

    public FormIconOptions(Form form)
    {
        _form = form;
    }

    /// <summary>The form's icon (null keeps the form's own).</summary>
    public Icon? Icon
    {
        get => _form.Icon;
        set
        {
            if (value != null)
                _form.Icon = value;
        }
    }
}
