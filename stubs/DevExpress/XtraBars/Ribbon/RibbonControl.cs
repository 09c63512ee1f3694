// Stand-in for DevExpress (not the vendor's code), written for this project: a ribbon drawn as a TabControl whose tabs
// (pages) each hold a ToolStrip of groups: a group is a caption label followed by its item buttons.
namespace DevExpress.XtraBars.Ribbon;

using System.ComponentModel;
using System.Windows.Forms;

public class RibbonControl : TabControl, ISupportInitialize
{
    private bool _rebuildPending;
    private bool _loading;

    public RibbonControl()
    {
        Pages = new RibbonPageCollection(this);
        Pages.Changed += (_, _) => RequestRebuild();
        Dock = DockStyle.Top;
        Height = 110;
    }

    public RibbonPageCollection Pages { get; }

    public BarItems Items { get; } = new();

    public bool ShowSearchItem { get; set; }

    public RibbonPageGroup? GetGroupByName(string name) =>
        Pages.SelectMany(p => p.Groups).FirstOrDefault(g => g.Name == name);

    public void BeginInit() => _loading = true;

    public void EndInit()
    {
        _loading = false;
        RequestRebuild();
    }

    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        Rebuild();
    }

    // Many changes come in a row while menus are built, so the tabs are rebuilt once, when the UI is idle.
    private void RequestRebuild()
    {
        if (_loading || _rebuildPending)
            return;
        if (!IsHandleCreated)
            return;
        _rebuildPending = true;
        BeginInvoke(new Action(Rebuild));
    }

    private void Rebuild()
    {
        _rebuildPending = false;
        int selected = SelectedIndex;
        SuspendLayout();
        // The old pages are not disposed: their buttons show the items' own images.
        TabPages.Clear();
        foreach (var page in Pages)
        {
            var tab = new TabPage(page.Text) { Name = page.Name, Tag = page };
            var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new System.Drawing.Size(32, 32) };
            foreach (var group in page.Groups)
            {
                if (strip.Items.Count > 0)
                    strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(new ToolStripLabel(group.Text) { Name = group.Name, Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold) });
                foreach (var link in group.ItemLinks.Where(l => l.IsShown))
                    strip.Items.Add(CreateButton(link));
            }
            tab.Controls.Add(strip);
            TabPages.Add(tab);
        }
        if (selected >= 0 && selected < TabPages.Count)
            SelectedIndex = selected;
        ResumeLayout();
    }

    private static ToolStripItem CreateButton(BarItemLink link)
    {
        var item = link.Item;
        var image = item.ImageOptions.LargeImage ?? item.ImageOptions.Image;
        if (item is BarLinkContainerItem container)
        {
            var dropDown = new ToolStripDropDownButton(item.Caption, image) { Name = item.Name, Enabled = item.Enabled, TextImageRelation = TextImageRelation.ImageAboveText };
            dropDown.DropDownItems.AddRange(container.ItemLinks.CreateMenuItems());
            return dropDown;
        }
        var button = new ToolStripButton(item.Caption, image) { Name = item.Name, Enabled = item.Enabled, TextImageRelation = TextImageRelation.ImageAboveText };
        button.Click += (_, _) => item.PerformClick(link);
        return button;
    }
}
