// Stand-in for DevExpress (not the vendor's code), written for this project: the BarSeriesLabelPosition values the code uses.
namespace DevExpress.XtraCharts;

public enum BarSeriesLabelPosition
{
    Auto,
    Center,
    Top,
}
