// Stand-in for DevExpress (not the vendor's code), written for this project: the columns standing under a band.

namespace DevExpress.XtraGrid.Views.BandedGrid;

using System.Collections.ObjectModel;

public class GridBandColumnCollection : Collection<BandedGridColumn>
{
    private readonly GridBand _band;

    internal GridBandColumnCollection(GridBand band) => _band = band;

    public void AddRange(BandedGridColumn[] columns)
    {
        foreach (var column in columns)
            Add(column);
    }

    protected override void InsertItem(int index, BandedGridColumn item)
    {
        base.InsertItem(index, item);
        item.SetOwnerBand(_band);
        item.OnChangedByBand();
    }

    protected override void RemoveItem(int index)
    {
        this[index].SetOwnerBand(null);
        base.RemoveItem(index);
    }
}
