// Stand-in for DevExpress (not the vendor's code), written for this project: the file name a preview offers when saving.
namespace DevExpress.XtraPrinting;

public class PrintPreviewOptions
{
    public string DefaultFileName { get; set; } = "Document";
}
