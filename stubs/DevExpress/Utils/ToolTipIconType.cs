// Stand-in for DevExpress (not the vendor's code), written for this project: icon of a tooltip.

namespace DevExpress.Utils;

public enum ToolTipIconType
{
    None,
    Application,
    Asterisk,
    Error,
    Exclamation,
    Hand,
    Information,
    Question,
    Warning
}
