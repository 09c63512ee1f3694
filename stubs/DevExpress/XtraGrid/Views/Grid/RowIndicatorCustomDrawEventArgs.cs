// Stand-in for DevExpress (not the vendor's code), written for this project: lets code draw the row indicator (such as a row number).

namespace DevExpress.XtraGrid.Views.Grid;

using System.Drawing;

public class RowIndicatorCustomDrawEventArgs : EventArgs
{
    public RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle)
    {
        Graphics = graphics;
        Bounds = bounds;
        RowHandle = rowHandle;
    }

    public Graphics Graphics { get; }

    public Rectangle Bounds { get; }

    public int RowHandle { get; }

    /// <summary>What is drawn in the indicator; the handler sets Info.DisplayText.</summary>
    public IndicatorObjectInfoArgs Info { get; } = new();

    public bool Handled { get; set; }
}
