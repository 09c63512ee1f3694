// Stand-in for DevExpress (not the vendor's code), written for this project: prints several links one after another in one document.
namespace DevExpress.XtraPrinting;

using DevExpress.Drawing.Printing;

public class CompositeLink
{
    public CompositeLink(PrintingSystem printingSystem)
    {
        PrintingSystem = printingSystem;
    }

    public PrintingSystem PrintingSystem { get; }

    public List<PrintableComponentLink> Links { get; } = new();

    public DXPaperKind PaperKind { get; set; } = DXPaperKind.Letter;

    public void CreateDocument()
    {
        PrintingSystem.PaperKind = PaperKind;
        PrintingSystem.Lines = Links.SelectMany(l => l.CreateLines()).ToList();
    }

    public void ShowPreviewDialog() => PrintingSystem.ShowPreviewDialog();
}
