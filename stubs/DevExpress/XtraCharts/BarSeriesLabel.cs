// Stand-in for DevExpress (not the vendor's code), written for this project: the label of a bar.
namespace DevExpress.XtraCharts;

public class BarSeriesLabel : SeriesLabelBase
{
    public BarSeriesLabelPosition Position { get; set; } = BarSeriesLabelPosition.Auto;
}
