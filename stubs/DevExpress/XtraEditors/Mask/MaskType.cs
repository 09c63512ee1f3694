// Stand-in for DevExpress (not the vendor's code), written for this project: kind of input mask.

namespace DevExpress.XtraEditors.Mask;

public enum MaskType
{
    None,
    DateTime,
    DateTimeAdvancingCaret,
    Numeric,
    RegEx,
    Regular,
    Simple,
    Custom
}
