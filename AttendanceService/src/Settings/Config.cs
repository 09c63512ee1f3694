/*
 * Reads and writes the list of database connections in config.xml next to the executable,
 * serializing this class with XmlSerializer.
 */
using Data;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace AttendanceService.Settings
{
    public class Config
    {
        private List<Connection> _connections = new List<Connection>();
        public List<Connection> Connections { get => _connections; set => _connections = value; }
        private static string ConfigFilename => Application.StartupPath+ @"\config.xml"; 
        public static void Save(Config config)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Config));
            // The whole file is overwritten on each save.
            using (StreamWriter writer = new StreamWriter(ConfigFilename))
                serializer.Serialize(writer, config);
        }
        public static List<Connection> GetConnections()
        {
            Config config = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Config));
                using (StreamReader reader = new StreamReader(ConfigFilename))
                    config = (serializer.Deserialize(reader)) as Config;
            }
            catch (System.IO.IOException)
            {
                // A missing file or folder raises an IOException subtype and yields an empty
                // Config, so the caller gets an empty list. Malformed XML raises a different
                // exception, which is not caught here.
                config = new Config();
            }
            return config.Connections;
        }
        
        /// <summary>
        /// Same read as GetConnections, but returns only the first entry, or null when the file is
        /// missing or lists no connections.
        /// </summary>
        public static Connection GetFirstConnections()
        {
            Config config = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Config));
                using (StreamReader reader = new StreamReader(ConfigFilename))
                    config = (serializer.Deserialize(reader)) as Config;
            }
            catch (System.IO.IOException)
            {
                config = new Config();
            }
            if (config.Connections != null && config.Connections.Count > 0 )
            {
                return config.Connections[0];
            }
            return null;
        }
    }
}
