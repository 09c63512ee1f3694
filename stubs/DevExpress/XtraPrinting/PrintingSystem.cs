// Stand-in for DevExpress (not the vendor's code), written for this project: prints, previews and exports a document made of text lines.
namespace DevExpress.XtraPrinting;

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Drawing.Printing;

public class PrintingSystem : Component
{
    /// <summary>Raised before printing starts; the handler may change the print settings (copies, printer).</summary>
    public event PrintDocumentEventHandler? StartPrint;

    public ExportOptions ExportOptions { get; } = new();

    public DXPaperKind PaperKind { get; set; } = DXPaperKind.A4;

    /// <summary>The document's lines, as last made by the report or link.</summary>
    public IList<string> Lines { get; internal set; } = new List<string>();

    public string Title { get; set; } = "";

    /// <summary>Prints the document's lines; an empty printer name means the default printer.</summary>
    public void Print(string? printerName = null)
    {
        using var document = new PrintDocument { DocumentName = Title };
        if (!string.IsNullOrEmpty(printerName))
            document.PrinterSettings.PrinterName = printerName;
        var size = document.PrinterSettings.PaperSizes.Cast<PaperSize>().FirstOrDefault(p => (int)p.Kind == (int)PaperKind);
        if (size != null)
            document.DefaultPageSettings.PaperSize = size;
        StartPrint?.Invoke(this, new PrintDocumentEventArgs(document));
        int next = 0;
        using var font = new Font(FontFamily.GenericMonospace, 9);
        document.BeginPrint += (_, _) => next = 0;
        document.PrintPage += (_, e) =>
        {
            float y = e.MarginBounds.Top;
            float lineHeight = font.GetHeight(e.Graphics!);
            while (next < Lines.Count && y + lineHeight <= e.MarginBounds.Bottom)
            {
                e.Graphics!.DrawString(Lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                y += lineHeight;
            }
            e.HasMorePages = next < Lines.Count;
        };
        document.Print();
    }

    public void ExportToPdf(Stream stream) => PdfTextWriter.Write(stream, Lines, Title);

    public void ExportToPdf(string path)
    {
        using var file = File.Create(path);
        ExportToPdf(file);
    }

    public void ShowPreviewDialog()
    {
        using var form = new PrintPreviewForm(this);
        form.ShowDialog();
    }
}
