// Stand-in for DevExpress (not the vendor's code), written for this project: the pages of a tab control, shown or hidden.

namespace DevExpress.XtraTab;

using System.Collections.ObjectModel;

public class XtraTabPageCollection : Collection<XtraTabPage>
{
    private readonly XtraTabControl _owner;

    internal XtraTabPageCollection(XtraTabControl owner) => _owner = owner;

    public XtraTabPage Add(string text)
    {
        var page = new XtraTabPage { Text = text };
        Add(page);
        return page;
    }

    public void AddRange(XtraTabPage[] pages)
    {
        foreach (var page in pages)
            Add(page);
    }

    protected override void InsertItem(int index, XtraTabPage item)
    {
        base.InsertItem(index, item);
        item.TabControl = _owner;
        _owner.SyncPages();
    }

    protected override void RemoveItem(int index)
    {
        this[index].TabControl = null;
        base.RemoveItem(index);
        _owner.SyncPages();
    }

    protected override void ClearItems()
    {
        foreach (var page in this)
            page.TabControl = null;
        base.ClearItems();
        _owner.SyncPages();
    }
}
