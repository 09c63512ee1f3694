// Stand-in for DevExpress (not the vendor's code), written for this project: paint style of a control.

namespace DevExpress.LookAndFeel;

public enum LookAndFeelStyle
{
    Flat,
    UltraFlat,
    Style3D,
    Office2003,
    Skin
}
