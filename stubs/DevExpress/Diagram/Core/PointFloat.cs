// Stand-in for DevExpress (not the vendor's code), written for this project: a point with float coordinates, where a diagram item sits.
namespace DevExpress.Diagram.Core;

public struct PointFloat
{
    public PointFloat(float x, float y)
    {
        X = x;
        Y = y;
    }

    public float X { get; set; }

    public float Y { get; set; }
}
