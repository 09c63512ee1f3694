// Stand-in for DevExpress (not the vendor's code), written for this project: a SimpleButton that opens its DropDownControl below itself when clicked.

namespace DevExpress.XtraEditors;

using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

public class DropDownButton : SimpleButton
{
    /// <summary>A ContextMenuStrip or an IDXDropDownControl.</summary>
    public object? DropDownControl { get; set; }

    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        var below = new Point(0, Height);
        if (DropDownControl is ContextMenuStrip menu)
            menu.Show(this, below);
        else if (DropDownControl is IDXDropDownControl dropDown)
            dropDown.Show(this, below);
    }
}
