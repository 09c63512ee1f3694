// Stand-in for DevExpress (not the vendor's code), written for this project: the part of a tree list under a point.

namespace DevExpress.XtraTreeList;

public enum HitInfoType
{
    None,
    Empty,
    Cell,
    RowIndicator,
    StateImage,
    SelectImage,
    Button,
    Column,
    ColumnPanel
}
