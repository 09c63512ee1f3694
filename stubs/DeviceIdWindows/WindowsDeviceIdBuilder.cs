// Stand-in for DeviceId.Windows / DeviceId.Windows.Wmi (not the package's code), written for this project: the
// Windows-only components of a device id. On other systems OnWindows adds nothing, as the real package does.
using System.Management;

namespace DeviceId;

public static class WindowsDeviceIdBuilderExtensions
{
    /// <summary>Runs the configuration only when the program runs on Windows.</summary>
    public static DeviceIdBuilder OnWindows(this DeviceIdBuilder builder, Action<WindowsDeviceIdBuilder> windowsBuilderConfiguration)
    {
        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            windowsBuilderConfiguration(new WindowsDeviceIdBuilder(builder));
        return builder;
    }
}

public class WindowsDeviceIdBuilder
{
    private readonly DeviceIdBuilder _builder;

    public WindowsDeviceIdBuilder(DeviceIdBuilder builder)
    {
        _builder = builder;
    }

    public WindowsDeviceIdBuilder AddProcessorId() => AddWmi("ProcessorId", "Win32_Processor", "ProcessorId");

    public WindowsDeviceIdBuilder AddMotherboardSerialNumber() => AddWmi("MotherboardSerialNumber", "Win32_BaseBoard", "SerialNumber");

    private WindowsDeviceIdBuilder AddWmi(string name, string wmiClass, string property)
    {
        _builder.AddComponent(name, new WmiComponent(wmiClass, property));
        return this;
    }

    /// <summary>The values of one WMI property over the instances of its class, joined.</summary>
    private class WmiComponent : IDeviceIdComponent
    {
        private readonly string _wmiClass;
        private readonly string _property;

        public WmiComponent(string wmiClass, string property)
        {
            _wmiClass = wmiClass;
            _property = property;
        }

        public string GetValue()
        {
            var values = new List<string>();
            using var searcher = new ManagementObjectSearcher($"SELECT {_property} FROM {_wmiClass}");
            foreach (ManagementBaseObject item in searcher.Get())
                using (item)
                    values.Add(Convert.ToString(item[_property]));
            return string.Join(",", values);
        }
    }
}
