// Stand-in for DevExpress (not the vendor's code), written for this project: when a tree list shows a scroll bar.

namespace DevExpress.XtraTreeList;

public enum ScrollVisibility
{
    Auto,
    Always,
    Never
}
