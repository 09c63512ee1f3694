using System.Windows.Forms;
using System.Xml.Serialization;
using Data;

namespace AppServer.AppCode;

/// <summary>
/// The connections, kept as XML in config.xml beside the executable.
/// </summary>
public class Config
{
    private static string ConfigFilename => Path.Combine(Application.StartupPath, "config.xml");

    /// <summary>
    /// A public getter and setter are needed for XmlSerializer to read and write this list.
    /// </summary>
    public List<Connection> Connections { get; set; } = new List<Connection>();

    /// <summary>
    /// Overwrites the whole file with the given config.
    /// </summary>
    public static void Save(Config config)
    {
        var serializer = new XmlSerializer(typeof(Config));
        using var writer = new StreamWriter(ConfigFilename);
        serializer.Serialize(writer, config);
    }

    /// <summary>
    /// A missing file gives an empty list; malformed XML throws.
    /// </summary>
    public static List<Connection> GetConnections()
    {
        Config? currentConfig;
        try
        {
            var serializer = new XmlSerializer(typeof(Config));
            using var reader = new StreamReader(ConfigFilename);
            currentConfig = serializer.Deserialize(reader) as Config;
        }
        catch (IOException)
        {
            currentConfig = new Config();
        }
        return currentConfig?.Connections ?? new List<Connection>();
    }
}
