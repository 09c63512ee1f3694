// Stand-in for DevExpress (not the vendor's code), written for this project: the outline a diagram shape is drawn with, known by its id.
namespace DevExpress.Diagram.Core;

public class ShapeDescription
{
    public ShapeDescription(string id)
    {
        Id = id;
    }

    public string Id { get; }

    public override string ToString() => Id;
}
