// Stand-in for DevExpress (not the vendor's code), written for this project: the label of a pie slice.
namespace DevExpress.XtraCharts;

public class PieSeriesLabel : SeriesLabelBase
{
    public PieSeriesLabelPosition Position { get; set; } = PieSeriesLabelPosition.Inside;
}
