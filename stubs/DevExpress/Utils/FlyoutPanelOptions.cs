// Stand-in for DevExpress (not the vendor's code), written for this project: where a FlyoutPanel appears and when it closes.

namespace DevExpress.Utils;

using DevExpress.Utils.Win;

public class FlyoutPanelOptions
{
    public PopupToolWindowAnchor AnchorType { get; set; }

    public bool CloseOnOuterClick { get; set; }
}
