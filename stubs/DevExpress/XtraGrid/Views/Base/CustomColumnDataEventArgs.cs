// Stand-in for DevExpress (not the vendor's code), written for this project: asks for (or hands over) the value of an unbound column cell.

namespace DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraGrid.Columns;

public class CustomColumnDataEventArgs : EventArgs
{
    public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object? row, bool isGetData, object? value)
    {
        Column = column;
        ListSourceRowIndex = listSourceRowIndex;
        Row = row;
        IsGetData = isGetData;
        Value = value;
    }

    public GridColumn Column { get; }

    public int ListSourceRowIndex { get; }

    public object? Row { get; }

    public bool IsGetData { get; }

    public bool IsSetData => !IsGetData;

    public object? Value { get; set; }
}
