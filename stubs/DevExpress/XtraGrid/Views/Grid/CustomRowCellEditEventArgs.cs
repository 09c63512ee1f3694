// Stand-in for DevExpress (not the vendor's code), written for this project: lets code choose the editor of one cell.

namespace DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

public class CustomRowCellEditEventArgs : EventArgs
{
    public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem? repositoryItem, object? cellValue)
    {
        CellValue = cellValue;
        RowHandle = rowHandle;
        Column = column;
        RepositoryItem = repositoryItem;
    }

    public int RowHandle { get; }

    public GridColumn Column { get; }

    public RepositoryItem? RepositoryItem { get; set; }

    public object? CellValue { get; }
}
