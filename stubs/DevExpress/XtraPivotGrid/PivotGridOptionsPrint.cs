// Stand-in for DevExpress (not the vendor's code), written for this project: print options of a pivot grid.

namespace DevExpress.XtraPivotGrid;

public class PivotGridOptionsPrint
{
    public bool UsePrintAppearance { get; set; }
}
