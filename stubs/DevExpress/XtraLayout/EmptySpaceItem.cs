// Stand-in for DevExpress (not the vendor's code), written for this project: empty space in a layout.

namespace DevExpress.XtraLayout;

public class EmptySpaceItem : BaseLayoutItem
{
}
