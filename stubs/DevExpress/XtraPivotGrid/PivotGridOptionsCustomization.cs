// Stand-in for DevExpress (not the vendor's code), written for this project: what the user may change in a pivot grid.

namespace DevExpress.XtraPivotGrid;

public class PivotGridOptionsCustomization
{
    public bool AllowEdit { get; set; } = true;
}
