// Stand-in for DevExpress (not the vendor's code), written for this project: how the size of a layout item is limited.

namespace DevExpress.XtraLayout;

public enum SizeConstraintsType
{
    Default,
    SupportHorzAlignment,
    Custom
}
