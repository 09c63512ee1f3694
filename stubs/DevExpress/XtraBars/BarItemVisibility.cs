// Stand-in for DevExpress (not the vendor's code), written for this project: the BarItemVisibility values the code uses.
namespace DevExpress.XtraBars;

public enum BarItemVisibility
{
    Always,
    Never,
    OnlyInCustomizing,
    OnlyInRuntime,
}
