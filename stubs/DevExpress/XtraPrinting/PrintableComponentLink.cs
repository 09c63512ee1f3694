// Stand-in for DevExpress (not the vendor's code), written for this project: makes printable text of a control
// (a chart's table, a grid's rows, or else the control's text).
namespace DevExpress.XtraPrinting;

using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;

public class PrintableComponentLink
{
    public IComponent? Component { get; set; }

    public PrintingSystem? PrintingSystem { get; set; }

    /// <summary>The component's printable lines.</summary>
    public IList<string> CreateLines()
    {
        var lines = new List<string>();
        switch (Component)
        {
            case ChartControl chart:
                lines.AddRange(chart.TitleText().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
                lines.AddRange(TableLines(chart.BuildTable()));
                break;
            case DataGridView grid:
                lines.Add(string.Join(" | ", grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText)));
                foreach (DataGridViewRow row in grid.Rows)
                    lines.Add(string.Join(" | ", row.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible).Select(c => c.FormattedValue?.ToString())));
                break;
            case Control control:
                lines.AddRange(control.Text.Split('\n').Select(l => l.TrimEnd('\r')));
                break;
        }
        return lines;
    }

    public void CreateDocument()
    {
        PrintingSystem ??= new PrintingSystem();
        // In this stub the document is only a list of text lines, while DevExpress renders the
        // component itself into the printing system's pages.
        PrintingSystem.Lines = CreateLines();
    }

    public void ShowPreviewDialog()
    {
        CreateDocument();
        PrintingSystem!.ShowPreviewDialog();
    }

    internal static IEnumerable<string> TableLines(DataTable table)
    {
        var columns = table.Columns.Cast<DataColumn>().ToList();
        var widths = columns.Select(c => Math.Max(c.ColumnName.Length, table.Rows.Cast<DataRow>().Select(r => r[c]?.ToString()?.Length ?? 0).DefaultIfEmpty(0).Max())).ToList();
        yield return string.Join(" | ", columns.Select((c, i) => c.ColumnName.PadRight(widths[i])));
        yield return string.Join("-+-", widths.Select(w => new string('-', w)));
        foreach (DataRow row in table.Rows)
            yield return string.Join(" | ", columns.Select((c, i) => (row[c]?.ToString() ?? "").Replace('\n', ' ').PadRight(widths[i])));
        yield return "";
    }
}
