// Stand-in for DevExpress (not the vendor's code), written for this project: prints the shown rows of a view as a plain text table.

namespace DevExpress.XtraGrid;

using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

/// <summary>
/// Unlike the DevExpress grid's own printing, which goes through its XtraPrinting library and keeps
/// the view's layout and appearance, this prints each shown row's cell texts in equal-width columns
/// in one fixed font.
/// </summary>
internal static class GridPrinter
{
    public static void Preview(ColumnView view, IWin32Window? owner)
    {
        using var document = Create(view);
        using var dialog = new PrintPreviewDialog { Document = document, Width = 900, Height = 700 };
        dialog.ShowDialog(owner);
    }

    public static void Print(ColumnView view)
    {
        using var document = Create(view);
        document.Print();
    }

    /// <summary>A document listing the visible columns' captions, then each shown row's cell texts.</summary>
    public static PrintDocument Create(ColumnView view)
    {
        var columns = view.VisibleColumns;
        var lines = new List<string[]> { columns.Select(c => c.GetCaption()).ToArray() };
        for (var h = 0; h < view.RowCount; h++)
            lines.Add(columns.Select(c => view.GetRowCellDisplayText(h, c)).ToArray());
        var document = new PrintDocument();
        var next = 0;
        document.BeginPrint += (_, _) => next = 0;
        document.PrintPage += (_, e) =>
        {
            using var font = new Font(FontFamily.GenericSansSerif, 8f);
            using var bold = new Font(font, FontStyle.Bold);
            var bounds = e.MarginBounds;
            var width = columns.Count == 0 ? bounds.Width : bounds.Width / columns.Count;
            var y = (float)bounds.Top;
            var lineHeight = font.GetHeight(e.Graphics!) + 4;
            void Row(string[] cells, Font f)
            {
                for (var i = 0; i < cells.Length; i++)
                    e.Graphics!.DrawString(cells[i], f, Brushes.Black, new RectangleF(bounds.Left + i * width, y, width - 4, lineHeight));
                y += lineHeight;
            }
            Row(lines[0], bold);
            if (next == 0)
                next = 1;
            while (next < lines.Count && y + lineHeight <= bounds.Bottom)
                Row(lines[next++], font);
            e.HasMorePages = next < lines.Count;
        };
        return document;
    }
}
