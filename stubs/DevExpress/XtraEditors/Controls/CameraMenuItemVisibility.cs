// Stand-in for DevExpress (not the vendor's code), written for this project: whether a picture editor offers its camera menu item.

namespace DevExpress.XtraEditors.Controls;

public enum CameraMenuItemVisibility
{
    Auto,
    Always,
    Never
}
