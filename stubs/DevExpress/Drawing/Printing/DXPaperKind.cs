// Stand-in for DevExpress (not the vendor's code), written for this project: paper sizes a printout can use.
namespace DevExpress.Drawing.Printing;

public enum DXPaperKind
{
    Custom = 0,
    Letter = 1,
    Legal = 5,
    A3 = 8,
    A4 = 9,
    A5 = 11,
}
