// Stand-in for DevExpress (not the vendor's code), written for this project: a stacked bar view; the grid shows a total per argument.
namespace DevExpress.XtraCharts;

public class StackedBarSeriesView : BarSeriesView
{
}
