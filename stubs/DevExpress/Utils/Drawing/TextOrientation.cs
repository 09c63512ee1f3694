// Stand-in for DevExpress (not the vendor's code), written for this project: direction in which text runs.

namespace DevExpress.Utils.Drawing;

public enum TextOrientation
{
    Default,
    Horizontal,
    VerticalUpwards,
    VerticalDownwards
}
