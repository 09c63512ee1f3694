// Stand-in for DevExpress (not the vendor's code), written for this project: where the new item row stands.

namespace DevExpress.XtraGrid.Views.Grid;

public enum NewItemRowPosition
{
    None,
    Top,
    Bottom
}
