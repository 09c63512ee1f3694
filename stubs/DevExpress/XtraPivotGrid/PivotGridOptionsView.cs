// Stand-in for DevExpress (not the vendor's code), written for this project: display options of a pivot grid.

namespace DevExpress.XtraPivotGrid;

public class PivotGridOptionsView
{
    public int RowTreeWidth { get; set; } = 100;

    public int RowTreeOffset { get; set; } = 21;
}
