// Stand-in for DevExpress (not the vendor's code), written for this project: the ResolveOverlappingMode values the code uses.
namespace DevExpress.XtraCharts;

public enum ResolveOverlappingMode
{
    None,
    Default,
    HideOverlapped,
}
