// Stand-in for DevExpress (not the vendor's code), written for this project: hot-key prefix handling.

namespace DevExpress.Utils;

public enum HKeyPrefix
{
    Default,
    None,
    Show,
    Hide
}
