using Data.VO.Store;

namespace AppServer.AppCode;

public partial class AppInvoiceHelper
{
    /// <summary>
    /// The shown fields of a scanned QR code, in their sequence, each read as the invoice reads it.
    /// </summary>
    public static IList<KeyValuePair<string, string>> ReadQrFields(string qrCode, IEnumerable<ItemQRVO> definitions) =>
        definitions.Where(d => d.IsShow)
            .OrderBy(d => d.SequenceOrder)
            .Select(d => new KeyValuePair<string, string>(d.FieldId, ExtractQrFieldValue(qrCode, d)))
            .ToList();
}
