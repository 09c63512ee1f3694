// Stand-in for DevExpress (not the vendor's code), written for this project: a page of a TabPane or NavigationFrame.
namespace DevExpress.XtraBars.Navigation;

using System.Windows.Forms;

public class NavigationPageBase : Panel
{
    private string _caption = "";
    private bool _pageVisible = true;

    public NavigationPageBase()
    {
        ImageOptions.Changed += (_, _) => OnPageChanged();
    }

    internal event EventHandler? PageChanged;

    public string Caption { get => _caption; set { _caption = value ?? ""; OnPageChanged(); } }

    public bool PageVisible { get => _pageVisible; set { _pageVisible = value; OnPageChanged(); } }

    public NavImageOptions ImageOptions { get; } = new();

    private void OnPageChanged() => PageChanged?.Invoke(this, EventArgs.Empty);
}
