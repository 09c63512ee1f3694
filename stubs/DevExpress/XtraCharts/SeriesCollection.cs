// Stand-in for DevExpress (not the vendor's code), written for this project: the series of a chart.
namespace DevExpress.XtraCharts;

using System.Collections.ObjectModel;

public class SeriesCollection : Collection<Series>
{
    internal event EventHandler? Changed;

    public void AddRange(Series[] series)
    {
        foreach (var s in series)
            Add(s);
    }

    protected override void InsertItem(int index, Series item)
    {
        base.InsertItem(index, item);
        Changed?.Invoke(this, EventArgs.Empty);
    }

    protected override void RemoveItem(int index)
    {
        base.RemoveItem(index);
        Changed?.Invoke(this, EventArgs.Empty);
    }

    protected override void ClearItems()
    {
        base.ClearItems();
        Changed?.Invoke(this, EventArgs.Empty);
    }
}
