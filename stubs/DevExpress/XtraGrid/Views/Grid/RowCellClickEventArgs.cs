// Stand-in for DevExpress (not the vendor's code), written for this project: a click on a cell.

namespace DevExpress.XtraGrid.Views.Grid;

using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

public class RowCellClickEventArgs : MouseEventArgs
{
    public RowCellClickEventArgs(MouseEventArgs mouse, int rowHandle, GridColumn column, object? cellValue)
        : base(mouse.Button, mouse.Clicks, mouse.X, mouse.Y, mouse.Delta)
    {
        RowHandle = rowHandle;
        Column = column;
        CellValue = cellValue;
    }

    public int RowHandle { get; }

    public GridColumn Column { get; }

    public object? CellValue { get; }

    public bool Handled { get; set; }
}
