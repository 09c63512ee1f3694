/*
 * Holds one terminal's settings as plain settable properties with no logic, so nothing here checks
 * that the port, baud rate, timeout or trace values fit the chosen terminal type.
 */
namespace Data.CommonMethods;

/// <summary>A card payment terminal as kept in the local payment machines configuration.</summary>
public class PaymentMachine
{
    public enum TerminalTypes
    {
        Verifone,
        NgeniusTerminal
    }

    public string Id { get; set; }

    public string Name { get; set; }

    public bool IsDefault { get; set; }

    public string TerminalId { get; set; }

    /// <summary>
    /// Left unset, it is Verifone, the enum's first member and so its zero value.
    /// </summary>
    public TerminalTypes TerminalType { get; set; }

    public string server { get; set; }

    public string PortName { get; set; }

    public int BaudRate { get; set; }

    public short Timeout { get; set; }

    public int TxnTimeout { get; set; }

    public int UploadTimeout { get; set; }

    public string TracePath { get; set; }

    public bool FlgTrace { get; set; }

    public bool FlgWaitRes { get; set; }

    public bool Delay { get; set; }

    public int DelayTimeout { get; set; }
}
