// Stand-in for DevExpress (not the vendor's code), written for this project: vertical text alignment.

namespace DevExpress.Utils;

public enum VertAlignment
{
    Default,
    Top,
    Center,
    Bottom
}
