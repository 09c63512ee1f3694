// Stand-in for DevExpress (not the vendor's code), written for this project: when a view shows its scroll bars.

namespace DevExpress.XtraGrid.Views.Base;

public enum ScrollVisibility
{
    Auto,
    Always,
    Never
}
