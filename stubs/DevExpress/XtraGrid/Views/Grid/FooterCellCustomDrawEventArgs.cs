// Stand-in for DevExpress (not the vendor's code), written for this project: lets code draw a footer cell.

namespace DevExpress.XtraGrid.Views.Grid;

using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

/// <summary>
/// Holds what a footer cell handler draws with; Info starts with the given display text.
/// </summary>
public class FooterCellCustomDrawEventArgs : EventArgs
{
    public FooterCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle, GridColumn column, AppearanceObject appearance, string displayText)
    {
        Graphics = graphics;
        Bounds = bounds;
        RowHandle = rowHandle;
        Column = column;
        Appearance = appearance;
        Info = new FooterCellInfoArgs { DisplayText = displayText };
    }

    public Graphics Graphics { get; }

    public Rectangle Bounds { get; }

    public int RowHandle { get; }

    public GridColumn Column { get; }

    public AppearanceObject Appearance { get; }

    public FooterCellInfoArgs Info { get; }

    public bool Handled { get; set; }
}
