// Stand-in for DevExpress (not the vendor's code), written for this project: a pane of a bar chart.
namespace DevExpress.XtraCharts;

public class XYDiagramPane
{
    public StackedBarTotalLabel StackedBarTotalLabel { get; } = new();
}
