// Stand-in for DevExpress (not the vendor's code), written for this project: shows its Text as a bar code; here drawn plainly as the text in a box.

namespace DevExpress.XtraEditors;

using System.Drawing;
using System.Windows.Forms;

public class BarCodeControl : Control
{
    public BarCodeControl()
    {
        SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        BackColor = Color.White;
    }

    /// <summary>The bar code generator (Code128Generator, QRCodeGS1Generator, ...).</summary>
    public object? Symbology { get; set; }

    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        var area = ClientRectangle;
        area.Inflate(-Padding.Horizontal / 2, -Padding.Vertical / 2);
        e.Graphics.DrawRectangle(Pens.Black, area.X, area.Y, Math.Max(0, area.Width - 1), Math.Max(0, area.Height - 1));
        TextRenderer.DrawText(e.Graphics, Text, Font, area, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
    }
}
