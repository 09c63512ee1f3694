// Stand-in for DevExpress (not the vendor's code), written for this project: a menu or popup that a DropDownButton opens.

namespace DevExpress.Utils.Menu;

using System.Drawing;
using System.Windows.Forms;

public interface IDXDropDownControl
{
    /// <summary>Shows the popup at a point in the control coordinates.</summary>
    void Show(Control control, Point position);
}
