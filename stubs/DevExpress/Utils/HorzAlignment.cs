// Stand-in for DevExpress (not the vendor's code), written for this project: horizontal text alignment.

namespace DevExpress.Utils;

public enum HorzAlignment
{
    Default,
    Near,
    Center,
    Far
}
