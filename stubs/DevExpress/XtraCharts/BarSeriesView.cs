// Stand-in for DevExpress (not the vendor's code), written for this project: a bar view.
namespace DevExpress.XtraCharts;

public class BarSeriesView : SeriesViewBase
{
    internal override SeriesLabelBase CreateLabel() => new BarSeriesLabel();
}
