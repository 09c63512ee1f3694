// Stand-in for DevExpress (not the vendor's code), written for this project: what lies under a point of a pivot grid.

namespace DevExpress.XtraPivotGrid;

public class PivotGridHitInfo
{
    public PivotGridHitInfo(PivotGridHitTest hitTest, PivotFieldValueEventArgs? valueInfo)
    {
        HitTest = hitTest;
        ValueInfo = valueInfo;
    }

    public PivotGridHitTest HitTest { get; }

    public PivotFieldValueEventArgs? ValueInfo { get; }
}
