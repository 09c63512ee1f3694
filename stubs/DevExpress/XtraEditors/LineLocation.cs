// Stand-in for DevExpress (not the vendor's code), written for this project: where a label draws its line.

namespace DevExpress.XtraEditors;

public enum LineLocation
{
    Default,
    Top,
    Bottom,
    Left,
    Right,
    Center
}
