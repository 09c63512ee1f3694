// Stand-in for DevExpress (not the vendor's code), written for this project: the rows a grid view has laid out on screen.

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo;

public class GridViewInfo
{
    public List<GridRowInfo> RowsInfo { get; } = new();
}
