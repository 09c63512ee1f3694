// Stand-in for the card payment terminals' SDKs (Verifone, N-Genius): devices that can't be had here.
namespace PaymentMachines;

/// <summary>The terminal's answer to a sale.</summary>
public class PaymentResult
{
    public bool Approved { get; set; }

    public decimal Amount { get; set; }

    public string CardNumber { get; set; }

    public string ApprovalCode { get; set; }

    public string Message { get; set; }
}
