// Stand-in for DevExpress (not the vendor's code), written for this project: a page of an XtraTabControl.

namespace DevExpress.XtraTab;

using System.Windows.Forms;

public class XtraTabPage : TabPage
{
    private bool _pageVisible = true;

    public XtraTabPage()
    {
        UseVisualStyleBackColor = true;
        ImageOptions.Changed += (_, _) => ImageIndex = ImageOptions.ImageIndex;
        Appearance.PageClient.Changed += (_, _) =>
        {
            if (Appearance.PageClient.Options.UseBackColor && !Appearance.PageClient.BackColor.IsEmpty)
                BackColor = Appearance.PageClient.BackColor;
        };
    }

    /// <summary>False hides the page (and its header) while keeping it in TabPages.</summary>
    public bool PageVisible
    {
        get => _pageVisible;
        set
        {
            if (_pageVisible == value)
                return;
            _pageVisible = value;
            TabControl?.SyncPages();
        }
    }

    public bool PageEnabled { get => Enabled; set => Enabled = value; }

    public XtraTabPageImageOptions ImageOptions { get; } = new();

    /// <summary>True scrolls the page with the mouse wheel.</summary>
    public bool FireScrollEventOnMouseWheel { get; set; }

    public PageAppearance Appearance { get; } = new();

    internal XtraTabControl? TabControl { get; set; }
}
