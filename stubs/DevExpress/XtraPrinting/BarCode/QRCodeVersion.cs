// Stand-in for DevExpress (not the vendor's code), written for this project: the QRCodeVersion values the code uses.
namespace DevExpress.XtraPrinting.BarCode;

public enum QRCodeVersion
{
    AutoVersion,
    Version1,
}
