// Stand-in for the drug track-and-trace service (RSD), which can't be reached here: it refuses
// every notification.
namespace GovernmentServices;

/// <summary>The RSD service as the program reaches it.</summary>
public class RsdClient
{
    /// <summary>Sends a sale (or return) notification of the invoice's packs; returns the notification id.</summary>
    public string Notify(string invoiceCode, DateTime invoiceDate, IList<(string gtin, string serialNumber, decimal quantity)> packs) =>
        throw new ServiceRefusedException($"RSD: the notification of invoice {invoiceCode} was not accepted (the RSD service cannot be reached).");
}
