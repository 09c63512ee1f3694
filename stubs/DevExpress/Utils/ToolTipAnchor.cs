// Stand-in for DevExpress (not the vendor's code), written for this project: where a tooltip is anchored.

namespace DevExpress.Utils;

public enum ToolTipAnchor
{
    Default,
    BottomRight,
    Cursor,
    Object
}
