// Stand-in for DevExpress (not the vendor's code), written for this project: the bands of a banded view (or the child bands of a band).

namespace DevExpress.XtraGrid.Views.BandedGrid;

using System.Collections.ObjectModel;

public class GridBandCollection : Collection<GridBand>
{
    private readonly BandedGridView? _view;
    private readonly GridBand? _parent;

    internal GridBandCollection(BandedGridView? view, GridBand? parent = null)
    {
        _view = view;
        _parent = parent;
    }

    public GridBand? this[string name] => this.FirstOrDefault(b => b.Name == name || b.Caption == name);

    public GridBand Add(string caption)
    {
        var band = new GridBand { Caption = caption };
        Add(band);
        return band;
    }

    public GridBand AddBand(string caption) => Add(caption);

    public void AddRange(GridBand[] bands)
    {
        foreach (var band in bands)
            Add(band);
    }

    protected override void InsertItem(int index, GridBand item)
    {
        item.View = _view ?? _parent?.View;
        item.ParentBand = _parent;
        base.InsertItem(index, item);
        item.OnChanged();
    }
}
