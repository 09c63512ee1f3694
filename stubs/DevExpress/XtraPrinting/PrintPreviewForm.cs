// Stand-in for DevExpress (not the vendor's code), written for this project: shows a document's text, with Print and Export to PDF buttons.
namespace DevExpress.XtraPrinting;

using System.Drawing;
using System.Windows.Forms;

public class PrintPreviewForm : Form
{
    private readonly PrintingSystem _printingSystem;
    private readonly TextBox _text = new() { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9) };

    public PrintPreviewForm(PrintingSystem printingSystem)
    {
        _printingSystem = printingSystem;
        Text = string.IsNullOrEmpty(printingSystem.Title) ? "Preview" : printingSystem.Title;
        Size = new Size(800, 700);
        StartPosition = FormStartPosition.CenterScreen;
        var tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        tools.Items.Add("Print", null, (_, _) => _printingSystem.Print());
        tools.Items.Add("Export to PDF", null, (_, _) => ExportPdf());
        Controls.Add(_text);
        Controls.Add(tools);
        RefreshDocument();
    }

    /// <summary>Shows the printing system's current lines again.</summary>
    public void RefreshDocument() => _text.Lines = _printingSystem.Lines.ToArray();

    private void ExportPdf()
    {
        using var dialog = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = _printingSystem.ExportOptions.PrintPreview.DefaultFileName + ".pdf" };
        if (dialog.ShowDialog(this) == DialogResult.OK)
            _printingSystem.ExportToPdf(dialog.FileName);
    }
}
