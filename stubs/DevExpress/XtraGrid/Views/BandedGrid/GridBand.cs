// Stand-in for DevExpress (not the vendor's code), written for this project: a band: a caption over a group of columns of a banded grid view.

namespace DevExpress.XtraGrid.Views.BandedGrid;

using System.ComponentModel;
using DevExpress.Utils;

public class GridBand : Component
{
    private string _caption = "";
    private bool _visible = true;

    public GridBand()
    {
        Columns = new GridBandColumnCollection(this);
        Children = new GridBandCollection(null, this);
    }

    public string Name { get; set; } = "";

    public string Caption { get => _caption; set { _caption = value ?? ""; OnChanged(); } }

    public bool Visible { get => _visible; set { _visible = value; OnChanged(); } }

    public int VisibleIndex { get; set; }

    public int Width { get; set; } = 75;

    public int RowCount { get; set; } = 1;

    public AppearanceObject AppearanceHeader { get; } = new();

    public GridBandImageOptions ImageOptions { get; } = new();

    public GridBandColumnCollection Columns { get; }

    public GridBandCollection Children { get; }

    public GridBand? ParentBand { get; internal set; }

    public BandedGridView? View { get; internal set; }

    internal void OnChanged()
    {
        foreach (var column in Columns)
            column.OnChangedByBand();
    }
}
