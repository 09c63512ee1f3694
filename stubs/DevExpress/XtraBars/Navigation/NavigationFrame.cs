// Stand-in for DevExpress (not the vendor's code), written for this project: pages shown one at a time, switched by code.
namespace DevExpress.XtraBars.Navigation;

public class NavigationFrame : NavigationPageHost
{
    public NavigationFrame() : base(false)
    {
    }

    public NavigationPage? SelectedPage { get => SelectedPageCore as NavigationPage; set => SelectedPageCore = value; }
}
