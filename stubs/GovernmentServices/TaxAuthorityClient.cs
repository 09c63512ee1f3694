// Stand-in for the tax authority's e-invoice reporting service, which can't be reached here: it
// refuses every invoice.
namespace GovernmentServices;

/// <summary>The tax authority's reporting service as the program reaches it.</summary>
public class TaxAuthorityClient
{
    public TaxAuthorityClient(string address)
    {
        Address = address;
    }

    public string Address { get; }

    /// <summary>Reports the invoice (its signed XML); returns the reporting status.</summary>
    public string Report(string invoiceCode, string invoiceXml) =>
        throw new ServiceRefusedException($"Tax authority: invoice {invoiceCode} was not reported ({(string.IsNullOrEmpty(Address) ? "no address" : Address)} cannot be reached).");
}
