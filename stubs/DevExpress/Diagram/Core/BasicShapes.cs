// Stand-in for DevExpress (not the vendor's code), written for this project: the basic shapes.
namespace DevExpress.Diagram.Core;

public static class BasicShapes
{
    public static ShapeDescription Rectangle { get; } = new("Rectangle");
}
