// Stand-in for DevExpress (not the vendor's code), written for this project: the pages of a TabPane or NavigationFrame.
namespace DevExpress.XtraBars.Navigation;

using System.Collections.ObjectModel;

public class NavigationPageCollection : Collection<NavigationPageBase>
{
    private readonly NavigationPageHost _host;

    internal NavigationPageCollection(NavigationPageHost host)
    {
        _host = host;
    }

    public void AddRange(NavigationPageBase[] pages)
    {
        foreach (var page in pages)
            Add(page);
    }

    protected override void InsertItem(int index, NavigationPageBase item)
    {
        base.InsertItem(index, item);
        _host.OnPageAdded(item);
    }

    protected override void RemoveItem(int index)
    {
        var item = this[index];
        base.RemoveItem(index);
        _host.OnPageRemoved(item);
    }
}
