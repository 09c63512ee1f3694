using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinControls.Icons;

namespace WinControls;

/// <summary>
/// Toolbar for report screens: exit, refresh, print (with its design entry), grid customization
/// and a search box. Like WinToolStripIndex it builds its items when first created, with Arabic
/// captions under a right-to-left parent; the screens handle the items by Name in ItemClicked.
/// </summary>
public class WinToolStripReportIndex : ToolStrip
{
    private IContainer components;

    public WinToolStripReportIndex()
    {
        InitializeComponent();
    }

    public WinToolStripReportIndex(IContainer container)
    {
        container.Add(this);
        InitializeComponent();
    }

    public ToolStripButton btnExit { get; private set; }
    public ToolStripButton btnRefresh { get; private set; }
    public ToolStripDropDownButton btnPrintDefault { get; private set; }
    public ToolStripMenuItem btnPrint { get; private set; }
    public ToolStripButton btnShowCustomization { get; private set; }

    /// <summary>
    /// Items are built here because the captions read Parent.RightToLeft.
    /// </summary>
    protected override void OnCreateControl()
    {
        if (btnExit == null)
            CreateItems();
        base.OnCreateControl();
    }

    private void CreateItems()
    {
        bool arabic = Parent != null && Parent.RightToLeft == RightToLeft.Yes;

        btnExit = new ToolStripButton();
        btnExit.Text = arabic ? "خروج" : "Exit";
        btnExit.ToolTipText = $"{btnExit.Text} Esc";
        btnExit.Name = "btnExit";
        btnExit.TextImageRelation = TextImageRelation.ImageAboveText;
        btnExit.ImageTransparentColor = Color.Magenta;
        btnExit.Image = Images.Close;

        btnRefresh = new ToolStripButton();
        btnRefresh.Text = arabic ? "تحديث" : "Refresh";
        btnRefresh.ToolTipText = $"{btnRefresh.Text} F6";
        btnRefresh.Name = "btnRefresh";
        btnRefresh.TextImageRelation = TextImageRelation.ImageAboveText;
        btnRefresh.ImageTransparentColor = Color.Magenta;
        btnRefresh.Image = Images.Refresh;

        // The drop-down prints the report as shown (btnPrintDefault); its entry prints through a
        // designed layout (btnPrint).
        btnPrintDefault = new ToolStripDropDownButton();
        btnPrintDefault.Text = arabic ? "طباعة" : "Print";
        btnPrintDefault.ToolTipText = $"{btnPrintDefault.Text} F5";
        btnPrintDefault.Name = "btnPrintDefault";
        btnPrintDefault.TextImageRelation = TextImageRelation.ImageAboveText;
        btnPrintDefault.ImageTransparentColor = Color.Magenta;
        btnPrintDefault.Image = Images.Printer;

        btnPrint = new ToolStripMenuItem();
        btnPrint.Text = arabic ? "طباعة تصميم" : "Print Design";
        btnPrint.Name = "btnPrint";
        btnPrint.ImageTransparentColor = Color.Magenta;
        btnPrint.Image = Icons.XPButton.XPButtonImages.PrinterMaintenance_16;
        btnPrintDefault.DropDownItems.Add(btnPrint);
        // Entries of a drop-down do not reach the strip's ItemClicked on their own.
        btnPrintDefault.DropDownItemClicked += (s, e) => OnItemClicked(new ToolStripItemClickedEventArgs(e.ClickedItem));

        btnShowCustomization = new ToolStripButton();
        btnShowCustomization.Text = arabic ? "تخصيص" : "Customization";
        btnShowCustomization.ToolTipText = btnShowCustomization.Text;
        btnShowCustomization.Name = "btnShowCustomization";
        btnShowCustomization.TextImageRelation = TextImageRelation.ImageAboveText;
        btnShowCustomization.ImageTransparentColor = Color.Magenta;
        btnShowCustomization.Image = Images.Edit;

        ToolStripSeparator ts = new ToolStripSeparator();
        ts.Size = new Size(6, 38);

        ToolStripTextBox tsSearch = new ToolStripTextBox();
        tsSearch.Name = "tbSearch";
        tsSearch.Size = new Size(155, 38);

        Items.AddRange(new ToolStripItem[] { btnExit, btnRefresh, btnPrintDefault, btnShowCustomization, ts, tsSearch });
    }

    /// <summary>
    /// Button text stays black whatever ForeColor was set at design time.
    /// </summary>
    protected override void OnVisibleChanged(EventArgs e)
    {
        base.OnVisibleChanged(e);
        foreach (ToolStripItem obj in Items)
        {
            if (obj is ToolStripButton || obj is ToolStripDropDownButton)
                obj.ForeColor = Color.Black;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
    }
}
