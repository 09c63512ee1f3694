// Stand-in for DevExpress (not the vendor's code), written for this project: a context menu of bar items, shown as a ContextMenuStrip.
namespace DevExpress.XtraBars;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class PopupMenu : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXDropDownControl
{
    private ContextMenuStrip? _strip;

    public PopupMenu()
    {
        LinksPersistInfo = new LinksInfo(ItemLinks);
    }

    public PopupMenu(IContainer container) : this()
    {
        container.Add(this);
    }

    public string Name { get; set; } = "";

    public BarManager? Manager { get; set; }

    public BarItemLinkCollection ItemLinks { get; } = new();

    public LinksInfo LinksPersistInfo { get; }

    /// <summary>Shows the visible links at a screen point.</summary>
    public void ShowPopup(Point screenPoint)
    {
        _strip?.Dispose();
        _strip = new ContextMenuStrip();
        _strip.Items.AddRange(ItemLinks.CreateMenuItems());
        _strip.Show(screenPoint);
    }

    /// <summary>Shows the menu at a point given in a control's coordinates (a drop-down button's).</summary>
    public void Show(Control control, Point position) => ShowPopup(control.PointToScreen(position));

    /// <summary>True between the Designer's BeginInit and EndInit.</summary>
    public bool IsLoading { get; private set; }

    public void BeginInit() => IsLoading = true;

    public void EndInit() => IsLoading = false;

    protected override void Dispose(bool disposing)
    {
        if (disposing)
            _strip?.Dispose();
        base.Dispose(disposing);
    }
}
