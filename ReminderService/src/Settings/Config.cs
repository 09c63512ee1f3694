/*
 * Stores the list of database connections in config.xml beside the executable, using XmlSerializer
 * on this class. Save overwrites the file with the whole list. Both readers deserialize the full
 * file again on every call, and an IOException such as a missing file is treated as an empty
 * configuration.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;
using Data;

namespace ReminderService.Settings
{
    public class Config
    {
        private static string ConfigFilename
        {
            get
            {
                return System.Windows.Forms.Application.StartupPath + "\\config.xml";
            }
        }

        /// <summary>
        /// This is the property that XmlSerializer writes and reads; the backing list starts empty,
        /// so a new Config never holds null.
        /// </summary>
        public List<Connection> Connections
        {
            get
            {
                return _connections;
            }
            set
            {
                _connections = value;
            }
        }
        private List<Connection> _connections = new List<Connection>();


        public static void Save(Config config)
        {
            var serializer = new XmlSerializer(typeof(Config));
            // StreamWriter creates or truncates the file, so the saved list replaces what was
            // there before.
            using (var writer = new StreamWriter(ConfigFilename))
            {
                serializer.Serialize(writer, config);
            }
        }

        public static List<Connection> GetConnections()
        {
            Config currentConfig = null;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Config));
                using (StreamReader sr = new StreamReader(ConfigFilename))
                {
                    currentConfig = serializer.Deserialize(sr) as Config;
                }
            }
            catch (IOException ex)
            {
                currentConfig = new Config();
            }

            return currentConfig.Connections;
        }

        /// <summary>
        /// It returns the first stored connection, or null when the file is missing or the list is
        /// empty.
        /// </summary>
        public static Connection GetFirstConnections()
        {
            Config currentConfig = null;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Config));
                using (StreamReader sr = new StreamReader(ConfigFilename))
                {
                    currentConfig = serializer.Deserialize(sr) as Config;
                }
            }
            catch (IOException ex)
            {
                currentConfig = new Config();
            }

            if (currentConfig.Connections != null && currentConfig.Connections.Count > 0)
            {
                return currentConfig.Connections[0];
            }
            return null;
        }
    }
}
