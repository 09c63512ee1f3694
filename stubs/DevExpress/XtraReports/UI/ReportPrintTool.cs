// Stand-in for DevExpress (not the vendor's code), written for this project: previews or prints a report through one preview form.
namespace DevExpress.XtraReports.UI;

using System.Windows.Forms;
using DevExpress.XtraPrinting;

public class ReportPrintTool : IDisposable
{
    private readonly XtraReport _report;
    private PrintPreviewForm? _form;

    /// <param name="createDocument">When true the document is made at once, else when first shown.</param>
    public ReportPrintTool(XtraReport report, bool createDocument = true)
    {
        _report = report;
        if (createDocument)
            report.CreateDocument();
    }

    public XtraReport Report => _report;

    /// <summary>The preview window, made on first use so that callers can set it up before showing it.</summary>
    public Form PreviewForm => _form ??= new PrintPreviewForm(_report.PrintingSystem);

    public void ShowPreview()
    {
        _report.CreateDocument();
        ((PrintPreviewForm)PreviewForm).RefreshDocument();
        PreviewForm.Show();
    }

    public void ShowPreviewDialog()
    {
        _report.CreateDocument();
        ((PrintPreviewForm)PreviewForm).RefreshDocument();
        PreviewForm.ShowDialog();
    }

    public void Print(string? printerName = null) => _report.Print(printerName);

    public void Dispose() => _form?.Dispose();
}
