// Stand-in for the attendance machine's SDK (zkemkeeper), a device that can't be had here.
using System.Globalization;

namespace Plugins.AttendanceMachine.Utilities;

/// <summary>
/// The link to one attendance machine. The stand-in machine at an address and port is the file
/// <see cref="MachineFile"/>: one punch a line, "IndRegID,yyyy-MM-dd HH:mm:ss[,InOutMode[,WorkCode]]".
/// The machine answers when its file exists.
/// </summary>
public class ZkemClient
{
    private string _file;

    /// <summary>The file holding the punches of the machine at the address and port, beside the program.</summary>
    public static string MachineFile(string ipAddress, int port) =>
        Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AttendanceMachine", $"Machine_{ipAddress}_{port}.txt");

    /// <summary>Connects to the machine over the network; false when no machine answers there.</summary>
    public bool Connect_Net(string IPAdd, int Port)
    {
        var file = MachineFile(IPAdd, Port);
        _file = File.Exists(file) ? file : null;
        return _file != null;
    }

    internal void Disconnect() => _file = null;

    /// <summary>The punches the machine holds; none when it is not connected.</summary>
    internal IList<(int IndRegID, DateTime Time, int InOutMode, int WorkCode)> ReadGeneralLogData()
    {
        var punches = new List<(int, DateTime, int, int)>();
        if (_file == null)
            return punches;
        foreach (var line in File.ReadAllLines(_file).Where(l => !string.IsNullOrWhiteSpace(l)))
        {
            var parts = line.Split(',').Select(p => p.Trim()).ToArray();
            punches.Add((int.Parse(parts[0], CultureInfo.InvariantCulture),
                DateTime.Parse(parts[1], CultureInfo.InvariantCulture),
                parts.Length > 2 ? int.Parse(parts[2], CultureInfo.InvariantCulture) : 0,
                parts.Length > 3 ? int.Parse(parts[3], CultureInfo.InvariantCulture) : 0));
        }
        return punches;
    }

    /// <summary>Erases the punches the machine holds; false when it is not connected.</summary>
    internal bool ClearGLog()
    {
        if (_file == null)
            return false;
        File.WriteAllText(_file, string.Empty);
        return true;
    }
}
