// Stand-in for DevExpress (not the vendor's code), written for this project: the print job about to start, whose settings a handler may change.
namespace DevExpress.XtraPrinting;

using System.Drawing.Printing;

public class PrintDocumentEventArgs : EventArgs
{
    public PrintDocumentEventArgs(PrintDocument printDocument)
    {
        PrintDocument = printDocument;
    }

    public PrintDocument PrintDocument { get; }
}
