// Stand-in for DevExpress (not the vendor's code), written for this project: whether a wait form stays above its parent.

namespace DevExpress.XtraWaitForm;

public enum ShowFormOnTopMode
{
    Default,
    AboveParent,
    AboveAll
}
