// Stand-in for DevExpress (not the vendor's code), written for this project: behavior options of a pivot grid.

namespace DevExpress.XtraPivotGrid;

public class PivotGridOptionsBehavior
{
    public PivotGridScrolling HorizontalScrolling { get; set; }
}
