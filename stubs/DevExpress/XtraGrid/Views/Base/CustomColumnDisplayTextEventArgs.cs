// Stand-in for DevExpress (not the vendor's code), written for this project: lets code change the text a cell shows.

namespace DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraGrid.Columns;

public class CustomColumnDisplayTextEventArgs : EventArgs
{
    public CustomColumnDisplayTextEventArgs(GridColumn column, object? value, string displayText, int listSourceRowIndex, bool isForGroupRow = false)
    {
        IsForGroupRow = isForGroupRow;
        Column = column;
        Value = value;
        DisplayText = displayText;
        ListSourceRowIndex = listSourceRowIndex;
    }

    public GridColumn Column { get; }

    public object? Value { get; }

    public string DisplayText { get; set; }

    public int ListSourceRowIndex { get; }

    /// <summary>True when the text is for a group row (this grid shows data rows only).</summary>
    public bool IsForGroupRow { get; }
}
