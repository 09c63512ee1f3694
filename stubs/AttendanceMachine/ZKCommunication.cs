// Stand-in for the attendance machine's SDK (zkemkeeper), a device that can't be had here.
using Plugins.AttendanceMachine.Utilities;

namespace Plugins.AttendanceMachine;

/// <summary>A connection to a clock device, opened to check that it answers.</summary>
public class ZKCommunication
{
    private readonly ZkemClient _client = new();

    public bool connectToClockDevice(string ipAddress, int port) => _client.Connect_Net(ipAddress, port);

    public void Disconnect() => _client.Disconnect();
}
