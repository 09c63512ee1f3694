// Stand-in for DevExpress (not the vendor's code), written for this project: the LegendAlignmentVertical values the code uses.
namespace DevExpress.XtraCharts;

public enum LegendAlignmentVertical
{
    Top,
    TopOutside,
    Center,
    Bottom,
    BottomOutside,
}
