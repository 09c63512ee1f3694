// Stand-in for DevExpress (not the vendor's code), written for this project: context menu options of a grid view.

namespace DevExpress.XtraGrid.Views.Grid;

public class GridOptionsMenu
{
    public bool ShowExpandCollapseItems { get; set; } = true;
}
