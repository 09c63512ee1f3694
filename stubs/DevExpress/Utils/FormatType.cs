// Stand-in for DevExpress (not the vendor's code), written for this project: kind of display format.

namespace DevExpress.Utils;

public enum FormatType
{
    None,
    Numeric,
    DateTime,
    Custom
}
