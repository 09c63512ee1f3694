// Stand-in for DevExpress (not the vendor's code), written for this project: a page of a NavigationFrame.
namespace DevExpress.XtraBars.Navigation;

public class NavigationPage : NavigationPageBase
{
}
