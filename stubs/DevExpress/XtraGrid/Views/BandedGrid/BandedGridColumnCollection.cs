// Stand-in for DevExpress (not the vendor's code), written for this project: the columns of a banded grid view.

namespace DevExpress.XtraGrid.Views.BandedGrid;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

public class BandedGridColumnCollection : GridColumnCollection
{
    internal BandedGridColumnCollection(ColumnView view) : base(view)
    {
    }

    public new BandedGridColumn? this[string fieldName] => base[fieldName] as BandedGridColumn;

    public new BandedGridColumn this[int index] => (BandedGridColumn)base[index];

    public void AddRange(BandedGridColumn[] columns)
    {
        foreach (var column in columns)
            Add(column);
    }

    protected override GridColumn CreateColumn() => new BandedGridColumn();
}
