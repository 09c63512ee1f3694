// Stand-in for DevExpress (not the vendor's code), written for this project: what lies under a point of a grid view.

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

public class GridHitInfo
{
    public Point HitPoint { get; set; }

    public BaseView? View { get; set; }

    public int RowHandle { get; set; } = GridControl.InvalidRowHandle;

    public GridColumn? Column { get; set; }

    public GridHitTest HitTest { get; set; } = GridHitTest.None;

    public bool InRow => RowHandle >= 0 && (HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row);

}
