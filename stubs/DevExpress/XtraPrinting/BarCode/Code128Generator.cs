// Stand-in for DevExpress (not the vendor's code), written for this project: the Code 128 symbology of a bar code control.
namespace DevExpress.XtraPrinting.BarCode;

public class Code128Generator
{
}
