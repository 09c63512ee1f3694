// Stand-in for DevExpress (not the vendor's code), written for this project: whether a layout item is shown.

namespace DevExpress.XtraLayout.Utils;

public enum LayoutVisibility
{
    Always,
    Never,
    OnlyInCustomization,
    OnlyInRuntime
}
