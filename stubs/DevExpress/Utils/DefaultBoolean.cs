// Stand-in for DevExpress (not the vendor's code), written for this project: three-state option value.

namespace DevExpress.Utils;

public enum DefaultBoolean
{
    True = 0,
    False = 1,
    Default = 2
}
