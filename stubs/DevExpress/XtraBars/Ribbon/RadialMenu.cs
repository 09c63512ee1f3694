// Stand-in for DevExpress (not the vendor's code), written for this project: a round pop-up menu, shown here as a ContextMenuStrip of its links.
namespace DevExpress.XtraBars.Ribbon;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class RadialMenu : Component, ISupportInitialize
{
    private readonly Dictionary<BarItem, RadialMenuContainerItemAutoSize> _autoSize = new();
    private ContextMenuStrip? _strip;
    private bool _collapsing;

    public RadialMenu()
    {
        LinksPersistInfo = new LinksInfo(ItemLinks);
    }

    public RadialMenu(IContainer container) : this()
    {
        container.Add(this);
    }

    public event EventHandler? Popup;

    public event EventHandler? CloseUp;

    public event RadialMenuCollapsingEventHandler? Collapsing;

    public event RadialMenuMouseLeaveEventHandler? MouseLeave;

    public string Name { get; set; } = "";

    public BarManager? Manager { get; set; }

    public BarItemLinkCollection ItemLinks { get; } = new();

    public LinksInfo LinksPersistInfo { get; }

    /// <summary>
    /// AutoExpand, InnerRadius, ItemAutoSize and the sizes kept by SetAutoSize are only stored and
    /// do not change the ContextMenuStrip, which has no ring layout.
    /// </summary>
    public bool AutoExpand { get; set; }

    public Image? Glyph { get; set; }

    public int InnerRadius { get; set; }

    public RadialMenuItemAutoSize ItemAutoSize { get; set; }

    public bool IsLoading { get; private set; }

    public void SetAutoSize(BarItem item, RadialMenuContainerItemAutoSize autoSize) => _autoSize[item] = autoSize;

    public RadialMenuContainerItemAutoSize GetAutoSize(BarItem item) =>
        _autoSize.TryGetValue(item, out var value) ? value : RadialMenuContainerItemAutoSize.Default;

    /// <summary>Shows the visible links at a screen point; Popup is raised first so handlers can change them.</summary>
    public void ShowPopup(Point screenPoint, bool expanded = false)
    {
        Popup?.Invoke(this, EventArgs.Empty);
        _strip?.Dispose();
        _strip = new ContextMenuStrip();
        if (Glyph != null)
            _strip.Items.Add(new ToolStripLabel(Glyph) { Enabled = false });
        _strip.Items.AddRange(ItemLinks.CreateMenuItems());
        _strip.MouseLeave += (_, _) => MouseLeave?.Invoke(this, new RadialMenuMouseLeaveEventArgs());
        _strip.Closing += (_, e) =>
        {
            if (_collapsing)
                return;
            var args = new RadialMenuCollapsingEventArgs();
            Collapsing?.Invoke(this, args);
            e.Cancel = args.Cancel;
        };
        _strip.Closed += (_, _) => CloseUp?.Invoke(this, EventArgs.Empty);
        _strip.Show(screenPoint);
    }

    /// <summary>Closes the menu; Collapsing may refuse it.</summary>
    public void Collapse(bool animate, bool hide = true)
    {
        // The animate argument is ignored: the strip closes at once, while DevExpress can animate
        // the collapse.
        if (_strip == null || !_strip.Visible)
            return;
        var args = new RadialMenuCollapsingEventArgs();
        Collapsing?.Invoke(this, args);
        if (args.Cancel)
            return;
        _collapsing = true;
        try
        {
            _strip.Close();
        }
        finally
        {
            _collapsing = false;
        }
    }

    public void BeginInit() => IsLoading = true;

    public void EndInit() => IsLoading = false;

    protected override void Dispose(bool disposing)
    {
        if (disposing)
            _strip?.Dispose();
        base.Dispose(disposing);
    }
}
