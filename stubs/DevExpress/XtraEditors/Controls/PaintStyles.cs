// Stand-in for DevExpress (not the vendor's code), written for this project: paint style of a check list.

namespace DevExpress.XtraEditors.Controls;

public enum PaintStyles
{
    Default,
    Light
}
