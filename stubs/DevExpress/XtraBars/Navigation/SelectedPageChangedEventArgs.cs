// Stand-in for DevExpress (not the vendor's code), written for this project: the page left and the page shown.
namespace DevExpress.XtraBars.Navigation;

public class SelectedPageChangedEventArgs : EventArgs
{
    public SelectedPageChangedEventArgs(NavigationPageBase? oldPage, NavigationPageBase? page)
    {
        OldPage = oldPage;
        Page = page;
    }

    public NavigationPageBase? OldPage { get; }

    public NavigationPageBase? Page { get; }
}
