// Stand-in for DevExpress (not the vendor's code), written for this project: a TabControl whose pages (XtraTabPage) can be hidden with PageVisible; it raises SelectedPageChanged.

namespace DevExpress.XtraTab;

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

public class XtraTabControl : TabControl, ISupportInitialize
{
    private XtraTabPage? _selected;
    private DefaultBoolean _showTabHeader = DefaultBoolean.Default;
    private bool _syncing;

    public XtraTabControl()
    {
        TabPages = new XtraTabPageCollection(this);
    }

    /// <summary>Every page, shown or hidden.</summary>
    public new XtraTabPageCollection TabPages { get; }

    public event TabPageChangedEventHandler? SelectedPageChanged;

    public XtraTabPage? SelectedTabPage
    {
        get => _selected;
        set
        {
            if (value != null && value.PageVisible && base.TabPages.Contains(value))
                SelectedTab = value;
            else if (value != null)
                SetSelected(value);
        }
    }

    /// <summary>False hides the row of page headers.</summary>
    public DefaultBoolean ShowTabHeader
    {
        get => _showTabHeader;
        set
        {
            _showTabHeader = value;
            if (value == DefaultBoolean.False)
            {
                Appearance = TabAppearance.FlatButtons;
                ItemSize = new System.Drawing.Size(0, 1);
                SizeMode = TabSizeMode.Fixed;
            }
            else
            {
                Appearance = TabAppearance.Normal;
                SizeMode = TabSizeMode.Normal;
            }
        }
    }

    private int _initCount;

    public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

    /// <summary>The images the pages' ImageOptions.ImageIndex pick from.</summary>
    public ImageList? Images
    {
        get => ImageList;
        set => ImageList = value;
    }

    public DefaultBoolean ShowHeaderFocus { get; set; } = DefaultBoolean.Default;

    public void BeginInit() => _initCount++;

    public void EndInit()
    {
        if (_initCount > 0 && --_initCount == 0)
            SyncPages();
    }

    protected override void OnSelectedIndexChanged(EventArgs e)
    {
        base.OnSelectedIndexChanged(e);
        if (!_syncing)
            SetSelected(SelectedTab as XtraTabPage);
    }

    private void SetSelected(XtraTabPage? page)
    {
        if (_selected == page)
            return;
        var previous = _selected;
        _selected = page;
        SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, page));
    }

    /// <summary>Shows the pages that are visible, in collection order.</summary>
    internal void SyncPages()
    {
        if (_initCount > 0)
            return;
        _syncing = true;
        try
        {
            var visible = TabPages.Where(p => p.PageVisible).ToList();
            if (!visible.SequenceEqual(base.TabPages.Cast<TabPage>().OfType<XtraTabPage>()))
            {
                // Focus inside a page taken off would move on to this control while it has no page.
                if (ContainsFocus)
                    Focus();
                // Only the pages hidden leave and those shown come in: taking off the others as well left the control, entered on
                // a page's removal, with no page to select ("ControlCollection does not have that many controls").
                foreach (var page in base.TabPages.Cast<TabPage>().Except(visible).ToList())
                    base.TabPages.Remove(page);
                for (int i = 0; i < visible.Count; i++)
                    if (!base.TabPages.Contains(visible[i]))
                        base.TabPages.Insert(i, visible[i]);
            }
            if (_selected != null && visible.Contains(_selected))
                SelectedTab = _selected;
        }
        finally
        {
            _syncing = false;
        }
        var shown = SelectedTab as XtraTabPage;
        if (shown != _selected && (_selected == null || !_selected.PageVisible))
            SetSelected(shown);
    }
}
