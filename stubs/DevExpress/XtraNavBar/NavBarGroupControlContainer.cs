// Stand-in for DevExpress (not the vendor's code), written for this project: the panel of controls a nav bar group shows.
namespace DevExpress.XtraNavBar;

using System.Windows.Forms;
using DevExpress.Utils;

public class NavBarGroupControlContainer : Panel
{
    public NavBarGroupControlContainer()
    {
        Appearance.Changed += (_, _) => Appearance.ApplyTo(this);
    }

    public AppearanceObject Appearance { get; } = new();
}
