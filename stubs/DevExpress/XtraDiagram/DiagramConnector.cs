// Stand-in for DevExpress (not the vendor's code), written for this project: a line from one item to another, with optional text.
namespace DevExpress.XtraDiagram;

using DevExpress.Diagram.Core;

public class DiagramConnector : DiagramItem
{
    public DiagramConnector()
    {
    }

    public DiagramConnector(DiagramItem beginItem, DiagramItem endItem)
    {
        BeginItem = beginItem;
        EndItem = endItem;
    }

    public DiagramItem? BeginItem { get; set; }

    public DiagramItem? EndItem { get; set; }

    public ConnectorType Type { get; set; } = ConnectorType.Straight;
}
