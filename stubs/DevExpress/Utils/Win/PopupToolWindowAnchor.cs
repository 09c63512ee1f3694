// Stand-in for DevExpress (not the vendor's code), written for this project: where a flyout panel appears against its owner.

namespace DevExpress.Utils.Win;

public enum PopupToolWindowAnchor
{
    Manual,
    Top,
    Bottom,
    Left,
    Right,
    Center,
    TopLeft,
    TopRight
}
