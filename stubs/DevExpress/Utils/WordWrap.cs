// Stand-in for DevExpress (not the vendor's code), written for this project: text wrapping option.

namespace DevExpress.Utils;

public enum WordWrap
{
    Default,
    Wrap,
    NoWrap
}
