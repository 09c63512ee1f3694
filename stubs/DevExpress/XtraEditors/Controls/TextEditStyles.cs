// Stand-in for DevExpress (not the vendor's code), written for this project: whether an editor accepts typed text.

namespace DevExpress.XtraEditors.Controls;

public enum TextEditStyles
{
    Standard,
    DisableTextEditor,
    HideTextEditor
}
