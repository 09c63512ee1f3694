// Stand-in for DevExpress (not the vendor's code), written for this project: lets code draw a row object (such as a group row).

namespace DevExpress.XtraGrid.Views.Base;

using System.Drawing;
using DevExpress.Utils;

public class RowObjectCustomDrawEventArgs : EventArgs
{
    public RowObjectCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, object? info)
    {
        Info = info;
        Graphics = graphics;
        Bounds = bounds;
        Appearance = appearance;
        RowHandle = rowHandle;
    }

    public Graphics Graphics { get; }

    public Rectangle Bounds { get; }

    public AppearanceObject Appearance { get; }

    public int RowHandle { get; }

    /// <summary>What is drawn (a GridGroupRowInfo for group rows).</summary>
    public object? Info { get; }

    public bool Handled { get; set; }
}
