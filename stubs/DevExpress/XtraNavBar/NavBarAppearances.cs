// Stand-in for DevExpress (not the vendor's code), written for this project: the appearances of a nav bar's items.
namespace DevExpress.XtraNavBar;

using DevExpress.Utils;

public class NavBarAppearances
{
    public AppearanceObject ItemActive { get; } = new();

    public AppearanceObject ItemHotTracked { get; } = new();

    public AppearanceObject ItemPressed { get; } = new();
}
