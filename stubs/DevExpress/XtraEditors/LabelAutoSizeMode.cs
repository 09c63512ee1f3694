// Stand-in for DevExpress (not the vendor's code), written for this project: how a label sizes itself.

namespace DevExpress.XtraEditors;

public enum LabelAutoSizeMode
{
    Default,
    None,
    Horizontal,
    Vertical
}
