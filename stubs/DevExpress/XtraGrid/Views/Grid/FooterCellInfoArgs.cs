// Stand-in for DevExpress (not the vendor's code), written for this project: what a footer cell shows.

namespace DevExpress.XtraGrid.Views.Grid;

public class FooterCellInfoArgs
{
    public string DisplayText { get; set; } = "";

    public object? Value { get; set; }
}
