// Stand-in for DevExpress (not the vendor's code), written for this project: the titles of a chart.
namespace DevExpress.XtraCharts;

using System.Collections.ObjectModel;

public class ChartTitleCollection : Collection<ChartTitle>
{
    internal event EventHandler? Changed;

    protected override void InsertItem(int index, ChartTitle item)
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
