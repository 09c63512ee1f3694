// Stand-in for DevExpress (not the vendor's code), written for this project: the dock areas of a BarManager.
namespace DevExpress.XtraBars;

using System.Collections.ObjectModel;

public class BarDockControls : Collection<BarDockControl>
{
    private readonly BarManager _manager;

    internal BarDockControls(BarManager manager)
    {
        _manager = manager;
    }

    protected override void InsertItem(int index, BarDockControl item)
    {
        base.InsertItem(index, item);
        item.Manager = _manager;
    }
}
