using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;

namespace AppServer.AppCode;

/// <summary>
/// The plain printout of a list screen: the header set in <see cref="tupleList"/> above the rows of the control.
/// </summary>
public class PrintDefaultHelper
{
    /// <summary>
    /// Header of the next printout: a pair whose two parts are equal is a title line, any other pair is "caption: value".
    /// It is cleared once printed.
    /// </summary>
    public static List<Tuple<string, string>> tupleList { get; set; } = new List<Tuple<string, string>>();

    public void ShowPrintDefault(GridControl gridControl) => Preview(gridControl.Grid);

    public void ShowPivotGridPrintDefault(PivotGridControl pivotGridControl) => Preview(pivotGridControl.Grid);

    public void ShowPrintDefault(TreeList treeList)
    {
        tupleList = new List<Tuple<string, string>>();
        treeList.ShowPrintPreview();
    }

    public void ShowPrintDefault(LayoutControl layoutControl)
    {
        tupleList = new List<Tuple<string, string>>();
        layoutControl.ShowPrintPreview();
    }

    private static void Preview(DataGridView rows)
    {
        var header = string.Join(Environment.NewLine, (tupleList ?? new List<Tuple<string, string>>())
            .Select(t => t.Item1 == t.Item2 ? t.Item1 : $"{t.Item1}: {t.Item2}"));
        tupleList = new List<Tuple<string, string>>();

        var composite = new CompositeLink(new PrintingSystem());
        if (header.Length > 0)
            composite.Links.Add(new PrintableComponentLink { Component = new Label { Text = header + Environment.NewLine } });
        composite.Links.Add(new PrintableComponentLink { Component = rows });
        composite.CreateDocument();
        composite.ShowPreviewDialog();
    }
}
