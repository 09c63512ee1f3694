// Stand-in for the card payment terminals' SDKs (Verifone, N-Genius): devices that can't be had here.
namespace PaymentMachines;

/// <summary>
/// A card payment terminal reached through its serial port or server. No device is attached
/// here, so a sale is declined as "not connected" unless a test has approved the next payment
/// with <see cref="ApproveNextPayment"/>; that approval is used up by the next sale.
/// </summary>
public class PaymentTerminal
{
    private static readonly object Gate = new();
    private static (string cardNumber, string approvalCode)? _nextApproval;

    public PaymentTerminal(string terminalId, string server, string portName, int timeout)
    {
        TerminalId = terminalId;
        Server = server;
        PortName = portName;
        Timeout = timeout;
    }

    public string TerminalId { get; }

    public string Server { get; }

    public string PortName { get; }

    public int Timeout { get; }

    /// <summary>The test's call: the next sale on any terminal is approved with this card and code.</summary>
    public static void ApproveNextPayment(string cardNumber, string approvalCode)
    {
        lock (Gate)
            _nextApproval = (cardNumber, approvalCode);
    }

    /// <summary>Asks the terminal to take the amount from a card.</summary>
    public PaymentResult Sale(decimal amount, string reference)
    {
        (string cardNumber, string approvalCode)? approval;
        lock (Gate)
        {
            approval = _nextApproval;
            _nextApproval = null;
        }
        if (approval == null)
            return new PaymentResult
            {
                Approved = false,
                Amount = 0,
                Message = $"Declined: the payment terminal {TerminalId} ({(string.IsNullOrEmpty(Server) ? PortName : Server)}) is not connected",
            };
        return new PaymentResult
        {
            Approved = true,
            Amount = amount,
            CardNumber = approval.Value.cardNumber,
            ApprovalCode = approval.Value.approvalCode,
            Message = $"Approved {amount} ({reference})",
        };
    }
}
