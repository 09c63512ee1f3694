// Stand-in for DevExpress (not the vendor's code), written for this project: the context menu of a control, shown on request.

namespace DevExpress.Utils.Menu;

using System.Drawing;
using System.Windows.Forms;

public class DXPopupMenu : IDXDropDownControl
{
    private readonly Control _owner;

    /// <summary>A menu holding the context menu items of the control.</summary>
    public DXPopupMenu(Control owner)
    {
        _owner = owner;
    }

    /// <summary>Shows the owner context menu (nothing when it has none).</summary>
    public void ShowPopup(Control control, Point position) => _owner.ContextMenuStrip?.Show(control, position);

    public void Show(Control control, Point position) => ShowPopup(control, position);
}
