// Stand-in for DevExpress (not the vendor's code), written for this project: export settings of a printing system.
namespace DevExpress.XtraPrinting;

public class ExportOptions
{
    public PrintPreviewOptions PrintPreview { get; } = new();
}
