// Stand-in for DevExpress (not the vendor's code), written for this project: handler of PrintingSystem.StartPrint.
namespace DevExpress.XtraPrinting;

public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);
