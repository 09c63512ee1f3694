// Stand-in for DevExpress (not the vendor's code), written for this project: the LegendDirection values the code uses.
namespace DevExpress.XtraCharts;

public enum LegendDirection
{
    TopToBottom,
    BottomToTop,
    LeftToRight,
    RightToLeft,
}
