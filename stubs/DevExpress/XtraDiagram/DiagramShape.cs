// Stand-in for DevExpress (not the vendor's code), written for this project: a shape with text.
namespace DevExpress.XtraDiagram;

using DevExpress.Diagram.Core;

public class DiagramShape : DiagramItem
{
    public ShapeDescription Shape { get; set; } = BasicShapes.Rectangle;
}
