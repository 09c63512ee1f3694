// Stand-in for DevExpress (not the vendor's code), written for this project: border style of an editor.

namespace DevExpress.XtraEditors.Controls;

public enum BorderStyles
{
    Default,
    NoBorder,
    Simple,
    Flat,
    HotFlat,
    UltraFlat,
    Style3D,
    Office2003
}
