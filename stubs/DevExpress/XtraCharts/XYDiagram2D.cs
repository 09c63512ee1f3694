// Stand-in for DevExpress (not the vendor's code), written for this project: the area of bar charts, with its default pane.
namespace DevExpress.XtraCharts;

public class XYDiagram2D : Diagram
{
    public XYDiagramPane DefaultPane { get; } = new();
}
