// Stand-in for DevExpress (not the vendor's code), written for this project: lets code style a cell.

namespace DevExpress.XtraGrid.Views.Grid;

using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

public class RowCellStyleEventArgs : EventArgs
{
    public RowCellStyleEventArgs(int rowHandle, GridColumn column, object? cellValue, AppearanceObject appearance)
    {
        RowHandle = rowHandle;
        Column = column;
        CellValue = cellValue;
        Appearance = appearance;
    }

    public int RowHandle { get; }

    public GridColumn Column { get; }

    public object? CellValue { get; }

    public AppearanceObject Appearance { get; }
}
