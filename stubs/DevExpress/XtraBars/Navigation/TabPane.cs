// Stand-in for DevExpress (not the vendor's code), written for this project: pages with a header of page buttons.
namespace DevExpress.XtraBars.Navigation;

using System.Drawing;

public class TabPane : NavigationPageHost
{
    public TabPane() : base(true)
    {
    }

    public TabNavigationPage? SelectedPage { get => SelectedPageCore as TabNavigationPage; set => SelectedPageCore = value; }

    public TabPanePageProperties PageProperties { get; } = new();

    /// <summary>The pane's size when not minimized.</summary>
    public Size RegularSize { get => Size; set => Size = value; }
}
