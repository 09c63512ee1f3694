// Stand-in for DevExpress (not the vendor's code), written for this project: the buttons of a TileNavPane.
namespace DevExpress.XtraBars.Navigation;

using System.Collections.ObjectModel;

public class NavButtonCollection : Collection<NavElement>
{
    internal event EventHandler? Changed;

    protected override void InsertItem(int index, NavElement item)
    {
        base.InsertItem(index, item);
        item.Changed += OnChanged;
        OnChanged(item, EventArgs.Empty);
    }

    protected override void RemoveItem(int index)
    {
        this[index].Changed -= OnChanged;
        base.RemoveItem(index);
        OnChanged(this, EventArgs.Empty);
    }

    private void OnChanged(object? sender, EventArgs e) => Changed?.Invoke(this, EventArgs.Empty);
}
