// Stand-in for DevExpress (not the vendor's code), written for this project: a column of a banded grid view, standing under a band.

namespace DevExpress.XtraGrid.Views.BandedGrid;

using DevExpress.XtraGrid.Columns;

public class BandedGridColumn : GridColumn
{
    private GridBand? _ownerBand;

    /// <summary>The band the column stands under.</summary>
    public GridBand? OwnerBand
    {
        get => _ownerBand;
        set
        {
            if (_ownerBand == value)
                return;
            _ownerBand?.Columns.Remove(this);
            _ownerBand = value;
            if (value != null && !value.Columns.Contains(this))
                value.Columns.Add(this);
        }
    }

    internal void SetOwnerBand(GridBand? band) => _ownerBand = band;

    internal void OnChangedByBand() => OnChanged();

    internal override string HeaderText =>
        _ownerBand != null && _ownerBand.Caption.Length > 0 ? _ownerBand.Caption + " - " + GetCaption() : GetCaption();

    internal override bool ShownByOwner => _ownerBand == null || _ownerBand.Visible;

}
