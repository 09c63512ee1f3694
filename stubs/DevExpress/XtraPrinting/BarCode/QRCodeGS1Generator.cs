// Stand-in for DevExpress (not the vendor's code), written for this project: the GS1 QR code symbology of a bar code control.
namespace DevExpress.XtraPrinting.BarCode;

public class QRCodeGS1Generator
{
    public QRCodeVersion Version { get; set; } = QRCodeVersion.AutoVersion;
}
