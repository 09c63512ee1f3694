// Stand-in for DevExpress (not the vendor's code), written for this project: the navigation element that was clicked.
namespace DevExpress.XtraBars.Navigation;

public class NavElementEventArgs : EventArgs
{
    public NavElementEventArgs(NavElement element)
    {
        Element = element;
    }

    public NavElement Element { get; }
}
