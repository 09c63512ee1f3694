// Stand-in for DevExpress (not the vendor's code), written for this project: a grid view whose columns stand under bands (the bands are shown as column caption prefixes).

namespace DevExpress.XtraGrid.Views.BandedGrid;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

public class BandedGridView : GridView
{
    public BandedGridView()
    {
        Bands = new GridBandCollection(this);
    }

    public BandedGridView(GridControl gridControl) : this() => GridControl = gridControl;

    public GridBandCollection Bands { get; }

    public new BandedGridColumnCollection Columns => (BandedGridColumnCollection)base.Columns;

    protected override GridColumnCollection CreateColumnCollection() => new BandedGridColumnCollection(this);
}
