// Stand-in for DevExpress (not the vendor's code), written for this project: shows one of its pages at a time
// (the base of TabPane and NavigationFrame); a TabPane also shows a header with a button per page.
namespace DevExpress.XtraBars.Navigation;

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;

public class NavigationPageHost : Panel, ISupportInitialize
{
    private readonly ToolStrip? _header;
    private NavigationPageBase? _selected;
    private bool _loading;

    protected NavigationPageHost(bool showHeader)
    {
        Pages = new NavigationPageCollection(this);
        if (showHeader)
        {
            _header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            Controls.Add(_header);
        }
        Appearance.Changed += (_, _) => Appearance.ApplyTo(this);
    }

    public event SelectedPageChangedEventHandler? SelectedPageChanged;

    public NavigationPageCollection Pages { get; }

    public AppearanceObject Appearance { get; } = new();

    /// <summary>
    /// This stub only stores the transition, so pages switch at once, unlike the DevExpress
    /// NavigationFrame, which animates the page change with the chosen transition.
    /// </summary>
    public Transitions TransitionType { get; set; }

    public TransitionAnimationProperties TransitionAnimationProperties { get; } = new();

    protected NavigationPageBase? SelectedPageCore
    {
        get => _selected;
        set
        {
            if (value == _selected || (value != null && !Pages.Contains(value)))
                return;
            var old = _selected;
            _selected = value;
            ShowSelected();
            SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
        }
    }

    /// <summary>Moves to the next visible page, wrapping round to the first.</summary>
    public void SelectNextPage()
    {
        var visible = Pages.Where(p => p.PageVisible).ToList();
        if (visible.Count == 0)
            return;
        int i = _selected == null ? -1 : visible.IndexOf(_selected);
        SelectedPageCore = visible[(i + 1) % visible.Count];
    }

    public void BeginInit() => _loading = true;

    public void EndInit()
    {
        _loading = false;
        ShowSelected();
    }

    internal void OnPageAdded(NavigationPageBase page)
    {
        page.Dock = DockStyle.Fill;
        if (page.Parent != this)
            Controls.Add(page);
        page.PageChanged += OnPageChanged;
        _selected ??= page;
        ShowSelected();
    }

    internal void OnPageRemoved(NavigationPageBase page)
    {
        page.PageChanged -= OnPageChanged;
        Controls.Remove(page);
        if (_selected == page)
            SelectedPageCore = Pages.FirstOrDefault(p => p.PageVisible);
        ShowSelected();
    }

    private void OnPageChanged(object? sender, EventArgs e)
    {
        if (sender == _selected && _selected is { PageVisible: false })
            SelectedPageCore = Pages.FirstOrDefault(p => p.PageVisible);
        else
            ShowSelected();
    }

    private void ShowSelected()
    {
        if (_loading)
            return;
        foreach (var page in Pages)
            page.Visible = page == _selected;
        _selected?.BringToFront();
        if (_header == null)
            return;
        _header.Items.Clear();
        foreach (var page in Pages.Where(p => p.PageVisible))
        {
            var button = new ToolStripButton(page.Caption, page.ImageOptions.Image) { Checked = page == _selected, Name = page.Name };
            button.Click += (_, _) => SelectedPageCore = page;
            _header.Items.Add(button);
        }
        _header.SendToBack();
    }
}
