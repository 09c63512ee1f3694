// Stand-in for DevExpress (not the vendor's code), written for this project: a collapsible group of a nav bar,
// holding item links or (GroupStyle ControlContainer) a container of controls.
namespace DevExpress.XtraNavBar;

using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

public class NavBarGroup : Component
{
    private string _caption = "";
    private bool _expanded;
    private bool _visible = true;
    private int _clientHeight;
    private NavBarGroupControlContainer? _container;

    public NavBarGroup()
    {
        ItemLinks = new NavBarItemLinkCollection(this);
    }

    internal event EventHandler? Changed;

    public string Name { get; set; } = "";

    public string Caption { get => _caption; set { _caption = value ?? ""; OnChanged(); } }

    public bool Expanded
    {
        get => _expanded;
        set
        {
            if (_expanded == value)
                return;
            _expanded = value;
            NavBar?.OnGroupExpandedChanged(this);
            OnChanged();
        }
    }

    public bool Visible { get => _visible; set { _visible = value; OnChanged(); } }

    /// <summary>Height of the group's content area; 0 means the container's own height.</summary>
    public int GroupClientHeight { get => _clientHeight; set { _clientHeight = value; OnChanged(); } }

    public NavBarGroupStyle GroupStyle { get; set; }

    public NavBarGroupControlContainer? ControlContainer { get => _container; set { _container = value; OnChanged(); } }

    public NavBarItemLinkCollection ItemLinks { get; }

    public NavBarImageOptions ImageOptions { get; } = new();

    public AppearanceObject Appearance { get; } = new();

    public Image? BackgroundImage { get; set; }

    public NavBarImage GroupCaptionUseImage { get; set; }

    public DefaultBoolean ShowIcons { get; set; } = DefaultBoolean.Default;

    public NavBarControl? NavBar { get; internal set; }

    internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
}
