// Stand-in for DevExpress (not the vendor's code), written for this project: kind of summary computed over rows.

namespace DevExpress.Data;

public enum SummaryItemType
{
    Sum,
    Min,
    Max,
    Count,
    Average,
    Custom,
    None
}
