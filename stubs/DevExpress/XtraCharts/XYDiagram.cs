// Stand-in for DevExpress (not the vendor's code), written for this project: a bar chart area with its two axes.
namespace DevExpress.XtraCharts;

public class XYDiagram : XYDiagram2D
{
    public Axis AxisX { get; } = new();

    public Axis AxisY { get; } = new();
}
