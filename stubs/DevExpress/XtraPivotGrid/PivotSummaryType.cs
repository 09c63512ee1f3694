// Stand-in for DevExpress (not the vendor's code), written for this project: how a data field is summarized.

namespace DevExpress.XtraPivotGrid;

public enum PivotSummaryType
{
    Sum,
    Count,
    Average,
    Min,
    Max,
    Custom
}
