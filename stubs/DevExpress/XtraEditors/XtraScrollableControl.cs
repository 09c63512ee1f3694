// Stand-in for DevExpress (not the vendor's code), written for this project: a ScrollableControl that scrolls automatically.

namespace DevExpress.XtraEditors;

using System.Windows.Forms;
using DevExpress.Utils;

public class XtraScrollableControl : ScrollableControl
{
    public XtraScrollableControl()
    {
        AutoScroll = true;
        Appearance.Changed += (_, _) => Appearance.ApplyTo(this);
    }

    public AppearanceObject Appearance { get; } = new();
}
