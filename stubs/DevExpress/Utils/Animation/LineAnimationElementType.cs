// Stand-in for DevExpress (not the vendor's code), written for this project: shape of the moving elements of a line animation.

namespace DevExpress.Utils.Animation;

public enum LineAnimationElementType
{
    Circle,
    Rectangle,
    Triangle
}
