using System.Windows.Forms;
using System.Xml.Serialization;
using Data.CommonMethods;

namespace AppServer.AppCode;

/// <summary>
/// The card payment terminals of this workstation, kept as XML in PaymentMachines.xml beside the executable.
/// </summary>
public class PaymentMachinesConfig
{
    private static string ConfigFilename => Path.Combine(Application.StartupPath, "PaymentMachines.xml");

    public List<PaymentMachine> PaymentMachines { get; set; } = new List<PaymentMachine>();

    /// <summary>
    /// A missing file gives an empty list; malformed XML throws.
    /// </summary>
    public static List<PaymentMachine> GetPaymentMachines()
    {
        try
        {
            var serializer = new XmlSerializer(typeof(PaymentMachinesConfig));
            using var reader = new StreamReader(ConfigFilename);
            return (serializer.Deserialize(reader) as PaymentMachinesConfig)?.PaymentMachines ?? new List<PaymentMachine>();
        }
        catch (IOException)
        {
            return new List<PaymentMachine>();
        }
    }

    private static void Save(List<PaymentMachine> paymentMachines)
    {
        var serializer = new XmlSerializer(typeof(PaymentMachinesConfig));
        using var writer = new StreamWriter(ConfigFilename);
        serializer.Serialize(writer, new PaymentMachinesConfig { PaymentMachines = paymentMachines });
    }

    /// <summary>
    /// The first terminal with the given terminal id; with no id, the default terminal (or else the first). Null when none matches.
    /// </summary>
    public static PaymentMachine GetFirstConnections(string terminalId)
    {
        var machines = GetPaymentMachines();
        if (string.IsNullOrEmpty(terminalId))
            return machines.FirstOrDefault(m => m.IsDefault) ?? machines.FirstOrDefault();
        return machines.FirstOrDefault(m => m.TerminalId == terminalId);
    }

    public static bool IsUniqueID(string terminalId) => GetPaymentMachines().All(m => m.TerminalId != terminalId);

    /// <summary>
    /// Stores a new terminal under a new id. Only one terminal stays default.
    /// </summary>
    public static void AddPaymentMachine(PaymentMachine paymentMachine)
    {
        var machines = GetPaymentMachines();
        paymentMachine.Id = Guid.NewGuid().ToString();
        if (paymentMachine.IsDefault)
            machines.ForEach(m => m.IsDefault = false);
        machines.Add(paymentMachine);
        Save(machines);
    }

    /// <summary>
    /// Replaces the stored terminal with the given id.
    /// </summary>
    public static void EditPaymentMachine(PaymentMachine paymentMachine, string id)
    {
        var machines = GetPaymentMachines();
        int index = machines.FindIndex(m => m.Id == id);
        if (index < 0)
            throw new InvalidOperationException("The payment machine no longer exists");
        paymentMachine.Id = id;
        if (paymentMachine.IsDefault)
            machines.ForEach(m => m.IsDefault = false);
        machines[index] = paymentMachine;
        Save(machines);
    }

    /// <summary>
    /// False when the terminal is null or not stored.
    /// </summary>
    public static bool DeletePaymentMachine(PaymentMachine paymentMachine)
    {
        if (paymentMachine == null)
            return false;
        var machines = GetPaymentMachines();
        if (machines.RemoveAll(m => m.Id == paymentMachine.Id) == 0)
            return false;
        Save(machines);
        return true;
    }
}
