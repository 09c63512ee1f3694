// Stand-in for DevExpress (not the vendor's code), written for this project: what a diagram draws besides its items.
namespace DevExpress.XtraDiagram;

using System.Drawing.Printing;

public class DiagramOptionsView
{
    public bool ShowRulers { get; set; } = true;

    /// <summary>When true a light grid is drawn behind the items.</summary>
    public bool ShowGrid { get; set; } = true;

    public bool ShowPageBreaks { get; set; } = true;

    public PaperKind PaperKind { get; set; } = PaperKind.Letter;
}
