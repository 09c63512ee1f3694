// Stand-in for DevExpress (not the vendor's code), written for this project: the area of pie charts.
namespace DevExpress.XtraCharts;

public class SimpleDiagram : Diagram
{
    public bool EqualPieSize { get; set; } = true;
}
