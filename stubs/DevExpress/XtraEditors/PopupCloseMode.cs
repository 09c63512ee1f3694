// Stand-in for DevExpress (not the vendor's code), written for this project: how a popup was closed.

namespace DevExpress.XtraEditors;

public enum PopupCloseMode
{
    Normal,
    Cancel,
    Immediate,
    CloseUpKey,
    ButtonClick
}
