// Stand-in for DevExpress (not the vendor's code), written for this project: stage of a custom summary computation.

namespace DevExpress.Data;

public enum CustomSummaryProcess
{
    Start,
    Calculate,
    Finalize
}
