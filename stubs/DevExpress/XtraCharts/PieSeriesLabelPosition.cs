// Stand-in for DevExpress (not the vendor's code), written for this project: the PieSeriesLabelPosition values the code uses.
namespace DevExpress.XtraCharts;

public enum PieSeriesLabelPosition
{
    Inside,
    Outside,
    TwoColumns,
}
