// Stand-in for DevExpress (not the vendor's code), written for this project: the pages of a ribbon.
namespace DevExpress.XtraBars.Ribbon;

using System.Collections.ObjectModel;

public class RibbonPageCollection : Collection<RibbonPage>
{
    private readonly RibbonControl _ribbon;

    internal RibbonPageCollection(RibbonControl ribbon)
    {
        _ribbon = ribbon;
    }

    internal event EventHandler? Changed;

    public RibbonPage? GetPageByName(string name) => this.FirstOrDefault(p => p.Name == name);

    protected override void InsertItem(int index, RibbonPage item)
    {
        base.InsertItem(index, item);
        item.Ribbon = _ribbon;
        item.Changed += OnPageChanged;
        OnPageChanged(item, EventArgs.Empty);
    }

    protected override void RemoveItem(int index)
    {
        var item = this[index];
        item.Changed -= OnPageChanged;
        item.Ribbon = null;
        base.RemoveItem(index);
        OnPageChanged(item, EventArgs.Empty);
    }

    protected override void ClearItems()
    {
        foreach (var item in this)
        {
            item.Changed -= OnPageChanged;
            item.Ribbon = null;
        }
        base.ClearItems();
        OnPageChanged(this, EventArgs.Empty);
    }

    private void OnPageChanged(object? sender, EventArgs e) => Changed?.Invoke(this, EventArgs.Empty);
}
