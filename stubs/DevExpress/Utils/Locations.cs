// Stand-in for DevExpress (not the vendor's code), written for this project: side on which something is placed.

namespace DevExpress.Utils;

public enum Locations
{
    Default,
    Left,
    Top,
    Right,
    Bottom
}
