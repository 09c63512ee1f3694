// Stand-in for DevExpress (not the vendor's code), written for this project: the LegendAlignmentHorizontal values the code uses.
namespace DevExpress.XtraCharts;

public enum LegendAlignmentHorizontal
{
    Left,
    LeftOutside,
    Center,
    Right,
    RightOutside,
}
