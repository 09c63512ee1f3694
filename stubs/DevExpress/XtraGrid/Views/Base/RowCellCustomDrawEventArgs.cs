// Stand-in for DevExpress (not the vendor's code), written for this project: lets code draw a cell (or change how it is drawn).

namespace DevExpress.XtraGrid.Views.Base;

using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

public class RowCellCustomDrawEventArgs : EventArgs
{
    public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object? cellValue, string displayText)
    {
        Graphics = graphics;
        Bounds = bounds;
        Appearance = appearance;
        RowHandle = rowHandle;
        Column = column;
        CellValue = cellValue;
        DisplayText = displayText;
    }

    public Graphics Graphics { get; }

    public Rectangle Bounds { get; }

    public AppearanceObject Appearance { get; }

    public int RowHandle { get; }

    public GridColumn Column { get; }

    public object? CellValue { get; set; }

    public string DisplayText { get; set; }

    /// <summary>Set when the handler drew the cell itself.</summary>
    public bool Handled { get; set; }
}
