// Stand-in for DevExpress (not the vendor's code), written for this project: lets code change the text a cell shows.

namespace DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraGrid.Columns;

public class CustomColumnDisplayTextEventArgs : EventArgs
{
    public CustomColumnDisplayTextEventArgs(GridColumn column, object? value, string displayText, int listSourceRowIndex)
    {
        Column = column;
        Value = value;
        DisplayText = displayText;
        ListSourceRowIndex = listSourceRowIndex;
    }

    public GridColumn Column { get; }

    public object? Value { get; }

    public string DisplayText { get; set; }

    public int ListSourceRowIndex { get; }

    public bool IsForGroupRow => false;
}
