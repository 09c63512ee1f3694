// Stand-in for DevExpress (not the vendor's code), written for this project: the width of a nav bar in its expanded and collapsed states.
namespace DevExpress.XtraNavBar;

public class OptionsNavPane
{
    private readonly NavBarControl _navBar;
    private NavPaneState _state;
    private int _expandedWidth;

    internal OptionsNavPane(NavBarControl navBar)
    {
        _navBar = navBar;
    }

    /// <summary>Width of the nav bar when expanded; 0 means its current width.</summary>
    public int ExpandedWidth
    {
        get => _expandedWidth;
        set
        {
            _expandedWidth = value;
            if (_state == NavPaneState.Expanded && value > 0)
                _navBar.Width = value;
        }
    }

    public int CollapsedWidth { get; set; } = 40;

    /// <summary>A collapsed nav bar shrinks to CollapsedWidth and hides its groups' content.</summary>
    public NavPaneState NavPaneState
    {
        get => _state;
        set
        {
            if (_state == value)
                return;
            if (value == NavPaneState.Collapsed && _expandedWidth == 0)
                _expandedWidth = _navBar.Width;
            _state = value;
            _navBar.Width = value == NavPaneState.Collapsed ? CollapsedWidth : _expandedWidth;
            _navBar.PerformLayout();
        }
    }
}
