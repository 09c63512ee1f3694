// Stand-in for DevExpress (not the vendor's code), written for this project: the tooltip settings of the controls of a form.

namespace DevExpress.Utils;

using System.ComponentModel;
using System.Windows.Forms;

public class DefaultToolTipController : Component
{
    private readonly Dictionary<Control, DefaultBoolean> _allowHtmlText = new();

    public DefaultToolTipController(IContainer container)
    {
        container.Add(this);
    }

    public void SetAllowHtmlText(Control control, DefaultBoolean value) => _allowHtmlText[control] = value;

    public DefaultBoolean GetAllowHtmlText(Control control) =>
        _allowHtmlText.TryGetValue(control, out var value) ? value : DefaultBoolean.Default;
}
