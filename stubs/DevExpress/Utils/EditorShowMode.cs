// Stand-in for DevExpress (not the vendor's code), written for this project: when a cell editor opens.

namespace DevExpress.Utils;

public enum EditorShowMode
{
    Default,
    MouseDown,
    MouseUp,
    Click,
    MouseDownFocused
}
