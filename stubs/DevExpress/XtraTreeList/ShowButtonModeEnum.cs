// Stand-in for DevExpress (not the vendor's code), written for this project: when a column shows its editor buttons.

namespace DevExpress.XtraTreeList;

public enum ShowButtonModeEnum
{
    Default,
    ShowAlways,
    ShowForFocusedRow,
    ShowForFocusedCell,
    ShowOnlyInEditor
}
