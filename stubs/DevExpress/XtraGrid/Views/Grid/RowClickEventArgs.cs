// Stand-in for DevExpress (not the vendor's code), written for this project: a click on a row.

namespace DevExpress.XtraGrid.Views.Grid;

using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

public class RowClickEventArgs : MouseEventArgs
{
    public RowClickEventArgs(MouseEventArgs mouse, int rowHandle, GridHitInfo hitInfo)
        : base(mouse.Button, mouse.Clicks, mouse.X, mouse.Y, mouse.Delta)
    {
        RowHandle = rowHandle;
        HitInfo = hitInfo;
    }

    public int RowHandle { get; }

    public GridHitInfo HitInfo { get; }

    public bool Handled { get; set; }
}
