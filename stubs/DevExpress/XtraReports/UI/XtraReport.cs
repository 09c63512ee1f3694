// Stand-in for DevExpress (not the vendor's code), written for this project: a report layout (bands holding controls) over a data source.
// Its document is plain text: the header bands once, the detail band once per data row, then the footer bands; the
// controls of a band are printed line by line in the order of their position. Preview, print and PDF export show that text.
namespace DevExpress.XtraReports.UI;

using System.ComponentModel;
using System.Net.Mail;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Security;

public class XtraReport : Component
{
    private static readonly string[] BandOrder = { "TopMargin", "ReportHeader", "PageHeader", "GroupHeader", "Detail", "GroupFooter", "ReportFooter", "PageFooter", "BottomMargin" };
    private PrintingSystem? _printingSystem;
    private PrintPreviewForm? _preview;

    public XtraReport()
    {
        Bands = new XRControlCollection(null);
    }

    public string Name { get; set; } = "";

    public string DisplayName { get; set; } = "";

    public object? DataSource { get; set; }

    public string DataMember { get; set; } = "";

    public string? PrinterName { get; set; }

    public XRControlCollection Bands { get; }

    /// <summary>Script code the layout carries. It is kept and saved with the layout but never run.</summary>
    public string ScriptsSource { get; set; } = "";

    /// <summary>True when the layout has scripts and the permission manager denies them.</summary>
    public bool ScriptsRefused => ScriptsSource.Trim().Length > 0 && ScriptPermissionManager.GlobalInstance.Mode == ExecutionMode.Deny;

    /// <summary>Report settings of the layout this stand-in does not use, kept to be saved back.</summary>
    public Dictionary<string, string> Attributes { get; } = new();

    /// <summary>Parts of the layout (data sources, parameters, styles, ...) this stand-in does not read, written back as they came.</summary>
    internal List<System.Xml.Linq.XElement> OtherElements { get; } = new();

    public PrintingSystem PrintingSystem => _printingSystem ??= new PrintingSystem();

    /// <summary>Every control of the given kind in all bands, bands included.</summary>
    public IEnumerable<T> AllControls<T>() where T : XRControl => Bands.SelectMany(b => b.AllControls()).OfType<T>();

    public static XtraReport FromFile(string path, bool loadState)
    {
        var report = new XtraReport();
        report.LoadLayoutContent(File.ReadAllText(path), loadState);
        return report;
    }

    /// <summary>Loads a layout in either form: XML, or the older layout written as code.</summary>
    public void LoadLayout(Stream stream) => LoadLayoutContent(ReadAll(stream), true);

    public void LoadLayoutFromXml(string path) => ReportLayoutXml.Read(this, File.ReadAllText(path), true);

    public void LoadLayoutFromXml(Stream stream, bool loadState = true) => ReportLayoutXml.Read(this, ReadAll(stream), loadState);

    public void SaveLayoutToXml(string path) => File.WriteAllText(path, ReportLayoutXml.Write(this), Encoding.UTF8);

    public void SaveLayoutToXml(Stream stream)
    {
        var bytes = Encoding.UTF8.GetBytes(ReportLayoutXml.Write(this));
        stream.Write(bytes, 0, bytes.Length);
    }

    public void SaveLayout(Stream stream) => SaveLayoutToXml(stream);

    /// <summary>Makes the report's text document from its layout and data.</summary>
    public void CreateDocument()
    {
        PrintingSystem.Title = DisplayName != "" ? DisplayName : Name;
        PrintingSystem.Lines = CreateLines();
    }

    public void ShowPreview()
    {
        CreateDocument();
        _preview = new PrintPreviewForm(PrintingSystem);
        _preview.Show();
    }

    public void ShowPreviewDialog()
    {
        CreateDocument();
        using var form = new PrintPreviewForm(PrintingSystem);
        _preview = form;
        form.ShowDialog();
        _preview = null;
    }

    public void ClosePreview()
    {
        _preview?.Close();
        _preview = null;
    }

    public void Print(string? printerName = null)
    {
        CreateDocument();
        PrintingSystem.Print(printerName ?? PrinterName);
    }

    public void ExportToPdf(string path)
    {
        CreateDocument();
        PrintingSystem.ExportToPdf(path);
    }

    public void ExportToPdf(Stream stream)
    {
        CreateDocument();
        PrintingSystem.ExportToPdf(stream);
    }

    /// <summary>A mail message whose body is the report's text.</summary>
    public MailMessage ExportToMail(string from, string to, string subject)
    {
        CreateDocument();
        var message = new MailMessage { From = new MailAddress(from), Subject = subject, Body = string.Join(Environment.NewLine, PrintingSystem.Lines) };
        foreach (var address in to.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            message.To.Add(address.Trim());
        return message;
    }

    internal List<string> CreateLines()
    {
        var lines = new List<string>();
        var title = DisplayName != "" ? DisplayName : Name;
        if (title != "")
            lines.AddRange(new[] { title, new string('=', title.Length), "" });
        var rows = XtraCharts.DataMemberReader.Rows(DataSource).ToList();
        object? first = rows.FirstOrDefault();
        object? last = rows.LastOrDefault();
        foreach (var band in Bands.Where(b => b.Visible).OrderBy(b => BandRank(b.ControlType)))
        {
            string kind = band.ControlType;
            if (kind.StartsWith("Detail"))
            {
                foreach (var row in rows.Count == 0 ? new object?[] { null } : rows.ToArray())
                    lines.AddRange(BandLines(band, row));
            }
            else
            {
                lines.AddRange(BandLines(band, kind.Contains("Footer") || kind.StartsWith("Bottom") ? last : first));
            }
        }
        return lines;
    }

    private static int BandRank(string kind)
    {
        int i = Array.FindIndex(BandOrder, kind.StartsWith);
        return i < 0 ? BandOrder.Length : i;
    }

    // The leaves of a band, at their place on the page; those on about the same height make one line.
    private static IEnumerable<string> BandLines(XRControl band, object? row)
    {
        var leaves = new List<(float X, float Y, string Text)>();
        void Collect(XRControl control, float x, float y)
        {
            if (!control.Visible)
                return;
            x += control.LocationF.X;
            y += control.LocationF.Y;
            if (control.Controls.Count == 0)
                leaves.Add((x, y, control.GetPrintText(row)));
            foreach (var child in control.Controls)
                Collect(child, x, y);
        }
        foreach (var control in band.Controls)
            Collect(control, 0, 0);
        foreach (var line in leaves.OrderBy(l => l.Y).ThenBy(l => l.X).GroupBy(l => (int)(l.Y / 8)))
        {
            var text = string.Join("  ", line.OrderBy(l => l.X).Select(l => l.Text).Where(t => t != ""));
            foreach (var part in text.Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.None))
                yield return part;
        }
    }

    private void LoadLayoutContent(string content, bool loadState)
    {
        if (ReportLayoutXml.LooksLikeXml(content))
            ReportLayoutXml.Read(this, content, loadState);
        else
            ReportLayoutCode.Read(this, content);
    }

    private static string ReadAll(Stream stream)
    {
        using var reader = new StreamReader(stream, Encoding.UTF8, true, 4096, leaveOpen: true);
        return reader.ReadToEnd();
    }
}
