// Stand-in for DevExpress (not the vendor's code), written for this project: a data row laid out on screen.

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System.Drawing;

public class GridDataRowInfo : GridRowInfo
{
    public GridDataRowInfo(int rowHandle, Rectangle bounds) : base(rowHandle, bounds)
    {
    }
}
