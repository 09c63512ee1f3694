/*
 * Stores the display-screen settings, a port name and an active flag, as XML in a file in the
 * application's startup directory. Save serializes an instance to that file.
 * GetConfigDisplayScreen reads it back, and returns a default instance (null port, inactive) when
 * the file is missing or an IOException occurs.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace AppServer.DisplayScreen
{
    public class ConfigDisplayScreen
    {
        public string PortName { get; set; }
        public bool IsActive { get; set; }

        private static string ConfigFilename
        {
            get
            {
                string startupPath = Application.StartupPath;
                // The path is rebuilt on every access from Application.StartupPath, so Save and
                // GetConfigDisplayScreen always use the same file.
                return startupPath + "\\ConfigDisplayScreen.xml";
            }
        }

        public static void Save(ConfigDisplayScreen config)
        {
            XmlSerializer ser = new XmlSerializer(typeof(ConfigDisplayScreen));
            // This StreamWriter constructor replaces any existing file rather than appending to
            // it.
            using (StreamWriter w = new StreamWriter(ConfigFilename))
            {
                ser.Serialize(w, config);
            }
        }

        public static ConfigDisplayScreen GetConfigDisplayScreen()
        {
            ConfigDisplayScreen config = null;
            try
            {
                if (!File.Exists(ConfigFilename))
                {
                    config = new ConfigDisplayScreen();
                    return config;
                }

                XmlSerializer deSerializer = new XmlSerializer(typeof(ConfigDisplayScreen));
                using (StreamReader r = new StreamReader(ConfigFilename))
                {
                    // The as-cast gives null instead of throwing when the XML root is some other
                    // type. Only IOException is caught below, so other deserialization failures
                    // reach the caller.
                    config = deSerializer.Deserialize(r) as ConfigDisplayScreen;
                }
            }
            catch (IOException)
            {
                config = new ConfigDisplayScreen();
            }
            return config;
        }
    }    
}
