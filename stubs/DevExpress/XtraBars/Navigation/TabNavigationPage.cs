// Stand-in for DevExpress (not the vendor's code), written for this project: a page of a TabPane.
namespace DevExpress.XtraBars.Navigation;

public class TabNavigationPage : NavigationPageBase
{
}
