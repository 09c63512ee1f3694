// Stand-in for DevExpress (not the vendor's code), written for this project: how column filter buttons are shown.

namespace DevExpress.XtraEditors.Controls;

public enum FilterButtonShowMode
{
    Default,
    Button,
    SmartTag
}
