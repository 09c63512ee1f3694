// Stand-in for DevExpress (not the vendor's code), written for this project: a row laid out on screen.

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System.Drawing;

public class GridRowInfo
{
    public GridRowInfo(int rowHandle, Rectangle bounds)
    {
        RowHandle = rowHandle;
        Bounds = bounds;
    }

    public int RowHandle { get; }

    public Rectangle Bounds { get; }
}
