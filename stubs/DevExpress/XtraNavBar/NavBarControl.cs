// Stand-in for DevExpress (not the vendor's code), written for this project: a side bar of groups stacked from the top.
// Each group has a header button; clicking it expands or collapses the group (in NavigationPane view it makes
// the group active, and only the active group is open). An open group shows its control container, or its links.
namespace DevExpress.XtraNavBar;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

public class NavBarControl : Panel, ISupportInitialize
{
    private const int HeaderHeight = 26;
    private const int LinkHeight = 22;
    private readonly Dictionary<NavBarGroup, Button> _headers = new();
    private readonly Dictionary<NavBarGroup, List<LinkLabel>> _links = new();
    private NavBarGroup? _activeGroup;
    private bool _loading;

    public NavBarControl()
    {
        Groups = new NavBarGroupCollection(this);
        OptionsNavPane = new OptionsNavPane(this);
        AutoScroll = true;
    }

    public event NavBarGroupEventHandler? GroupExpanded;

    public event NavBarGroupEventHandler? GroupCollapsed;

    public NavBarGroupCollection Groups { get; }

    public NavBarItemCollection Items { get; } = new();

    public NavBarAppearances Appearance { get; } = new();

    public OptionsNavPane OptionsNavPane { get; }

    public NavBarViewKind PaintStyleKind { get; set; }

    public DefaultBoolean ShowIcons { get; set; } = DefaultBoolean.Default;

    /// <summary>
    /// Links are never shown as selected here, whatever this mode; in DevExpress a mode other than
    /// None keeps the clicked link highlighted.
    /// </summary>
    public LinkSelectionModeType LinkSelectionMode { get; set; }

    public SkinExplorerBarViewScrollStyle SkinExplorerBarViewScrollStyle { get; set; }

    public NavBarGroup? ActiveGroup
    {
        get => _activeGroup;
        set
        {
            if (_activeGroup == value)
                return;
            _activeGroup = value;
            if (value != null && PaintStyleKind == NavBarViewKind.NavigationPane)
                value.Expanded = true;
            PerformLayout();
        }
    }

    public void BeginInit() => _loading = true;

    public void EndInit()
    {
        _loading = false;
        Rebuild();
    }

    internal void OnGroupExpandedChanged(NavBarGroup group)
    {
        if (_loading)
            return;
        if (group.Expanded)
            GroupExpanded?.Invoke(this, new NavBarGroupEventArgs(group));
        else
            GroupCollapsed?.Invoke(this, new NavBarGroupEventArgs(group));
    }

    internal void OnGroupChanged(object? sender, EventArgs e) => Rebuild();

    /// <summary>
    /// A collapsed navigation pane here just closes every group and keeps full-width headers;
    /// DevExpress shrinks the pane to a narrow strip.
    /// </summary>
    private bool IsOpen(NavBarGroup group) =>
        OptionsNavPane.NavPaneState != NavPaneState.Collapsed
        && (PaintStyleKind == NavBarViewKind.NavigationPane ? group == (_activeGroup ?? Groups.FirstOrDefault(g => g.Visible)) : group.Expanded);

    private void Rebuild()
    {
        if (_loading)
            return;
        // The old headers and links are not disposed: they show the groups' and items' own images.
        foreach (var header in _headers.Values)
            Controls.Remove(header);
        foreach (var label in _links.Values.SelectMany(l => l))
            Controls.Remove(label);
        _headers.Clear();
        _links.Clear();
        foreach (var group in Groups)
        {
            var header = new Button { Text = group.Caption, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Image = group.ImageOptions.SmallImage, ImageAlign = ContentAlignment.MiddleRight };
            header.Click += (_, _) => OnHeaderClick(group);
            group.Appearance.ApplyTo(header);
            _headers[group] = header;
            Controls.Add(header);
            var labels = new List<LinkLabel>();
            foreach (var link in group.ItemLinks)
            {
                var label = new LinkLabel { Text = link.Item.Caption, Image = link.Item.ImageOptions.SmallImage, ImageAlign = ContentAlignment.MiddleLeft, Padding = new Padding(20, 0, 0, 0) };
                label.LinkClicked += (_, _) => link.Item.RaiseLinkClicked(link);
                link.Item.Appearance.ApplyTo(label);
                // The hot-tracked color becomes LinkLabel's active color, which shows only while a
                // link is pressed, not on hover as in DevExpress.
                if (Appearance.ItemHotTracked.Options.UseForeColor)
                    label.ActiveLinkColor = Appearance.ItemHotTracked.ForeColor;
                labels.Add(label);
                Controls.Add(label);
            }
            _links[group] = labels;
        }
        PerformLayout();
    }

    private void OnHeaderClick(NavBarGroup group)
    {
        if (PaintStyleKind == NavBarViewKind.NavigationPane)
        {
            if (OptionsNavPane.NavPaneState == NavPaneState.Collapsed)
                OptionsNavPane.NavPaneState = NavPaneState.Expanded;
            ActiveGroup = group;
        }
        else
        {
            group.Expanded = !group.Expanded;
        }
    }

    protected override void OnLayout(LayoutEventArgs levent)
    {
        base.OnLayout(levent);
        if (_loading)
            return;
        int width = ClientSize.Width;
        int y = AutoScrollPosition.Y;
        // In NavigationPane view each header stays above its own group's content; DevExpress shows
        // the active group's content with the group buttons gathered at the bottom.
        foreach (var group in Groups)
        {
            bool visible = group.Visible;
            bool open = visible && IsOpen(group);
            if (_headers.TryGetValue(group, out var header))
            {
                header.Visible = visible;
                if (visible)
                {
                    header.SetBounds(0, y, width, HeaderHeight);
                    y += HeaderHeight;
                }
            }
            var container = group.ControlContainer;
            if (container != null)
            {
                if (container.Parent != this)
                    Controls.Add(container);
                container.Visible = open && group.GroupStyle == NavBarGroupStyle.ControlContainer;
                if (container.Visible)
                {
                    int height = group.GroupClientHeight > 0 ? group.GroupClientHeight : container.Height;
                    container.SetBounds(0, y, width, height);
                    y += height;
                }
            }
            if (_links.TryGetValue(group, out var labels))
            {
                foreach (var label in labels)
                {
                    label.Visible = open && container?.Visible != true;
                    if (label.Visible)
                    {
                        label.SetBounds(0, y, width, LinkHeight);
                        y += LinkHeight;
                    }
                }
            }
        }
    }
}
