// Stand-in for DevExpress (not the vendor's code), written for this project: print options of a grid view.

namespace DevExpress.XtraGrid.Views.Grid;

public class GridOptionsPrint
{
    public bool PrintVertLines { get; set; } = true;

    public bool PrintHorzLines { get; set; } = true;

    public bool UsePrintAppearance { get; set; }
}
