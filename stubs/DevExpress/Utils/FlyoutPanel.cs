// Stand-in for DevExpress (not the vendor's code), written for this project: a Panel that stays hidden until it is shown over its OwnerControl.

namespace DevExpress.Utils;

using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Win;

public class FlyoutPanel : Panel, System.ComponentModel.ISupportInitialize
{
    public FlyoutPanel()
    {
        Visible = false;
    }

    public FlyoutPanelOptions Options { get; } = new();

    public Control? OwnerControl { get; set; }

    public bool IsPopupOpen => Visible;

    /// <summary>Shows the panel against the owner as Options.AnchorType says.</summary>
    public void ShowPopup()
    {
        var owner = OwnerControl;
        if (owner?.Parent != null && Parent == owner.Parent)
        {
            var b = owner.Bounds;
            Location = Options.AnchorType switch
            {
                PopupToolWindowAnchor.Top => new Point(b.Left + (b.Width - Width) / 2, b.Top),
                PopupToolWindowAnchor.Bottom => new Point(b.Left + (b.Width - Width) / 2, b.Bottom - Height),
                PopupToolWindowAnchor.Left => new Point(b.Left, b.Top + (b.Height - Height) / 2),
                PopupToolWindowAnchor.Right => new Point(b.Right - Width, b.Top + (b.Height - Height) / 2),
                PopupToolWindowAnchor.Center => new Point(b.Left + (b.Width - Width) / 2, b.Top + (b.Height - Height) / 2),
                _ => Location
            };
        }
        Visible = true;
        BringToFront();
    }

    public void HidePopup() => Visible = false;

    public void BeginInit() => SuspendLayout();

    public void EndInit() => ResumeLayout(true);
}
