// Stand-in for DevExpress (not the vendor's code), written for this project: what the user may change in a grid view.

namespace DevExpress.XtraGrid.Views.Grid;

public class GridOptionsCustomization
{
    public bool AllowSort { get; set; } = true;

    public bool AllowQuickHideColumns { get; set; } = true;

    public bool AllowColumnMoving { get; set; } = true;
}
