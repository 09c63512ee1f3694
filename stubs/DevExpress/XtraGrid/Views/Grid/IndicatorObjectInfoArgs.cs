// Stand-in for DevExpress (not the vendor's code), written for this project: what a row indicator shows.

namespace DevExpress.XtraGrid.Views.Grid;

public class IndicatorObjectInfoArgs
{
    public string DisplayText { get; set; } = "";

    public int ImageIndex { get; set; } = -1;
}
