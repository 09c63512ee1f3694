// Stand-in for DevExpress (not the vendor's code), written for this project: a box holding other items, placed inside it.
namespace DevExpress.XtraDiagram;

using DevExpress.Diagram.Core;

public class DiagramContainer : DiagramItem
{
    public DiagramContainer()
    {
        Items = new DiagramItemCollection(this);
    }

    public DiagramItemCollection Items { get; }

    public DiagramThemeColorId StrokeId { get; set; }
}
