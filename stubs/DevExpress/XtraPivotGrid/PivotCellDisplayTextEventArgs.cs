// Stand-in for DevExpress (not the vendor's code), written for this project: lets code change the text of a data cell.

namespace DevExpress.XtraPivotGrid;

public class PivotCellDisplayTextEventArgs : EventArgs
{
    public PivotCellDisplayTextEventArgs(PivotGridField dataField, object? value, string displayText, int columnIndex, int rowIndex)
    {
        DataField = dataField;
        Value = value;
        DisplayText = displayText;
        ColumnIndex = columnIndex;
        RowIndex = rowIndex;
    }

    public PivotGridField DataField { get; }

    public object? Value { get; }

    public string DisplayText { get; set; }

    public int ColumnIndex { get; }

    public int RowIndex { get; }
}
