/*
 * Builds a list of screen descriptions from the monitors attached now, and stores or reads such a
 * list as XML in a file under the application's startup folder. Save writes a fresh config holding
 * only the one screen passed in, so the file keeps at most that entry after each save. Both
 * readers deserialize the same file and fall back to an empty config on an I/O error; only
 * IOException is caught, so other failures such as malformed XML reach the caller.
 */
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using Data.CommonMethods;
using System.Windows.Forms;

namespace AppServer.Configs
{
    public class SecondScreenConfig
    {
        public List<SecondScreen> Screens
        {
            get { return _screens; }
            set { _screens = value; }
        }

        private List<SecondScreen> _screens = new List<SecondScreen>();

        private static string ConfigFilename
        {
            // Save does not catch I/O errors, so a missing XMLFormLayout folder makes it throw.
            get { return Application.StartupPath + "\\XMLFormLayout\\SecondScreenConfig.xml"; }
        }

        public static void Save(SecondScreen secondScreen)
        {
            // A new config is built rather than loading the file, so any screens stored before are
            // replaced, not appended.
            SecondScreenConfig ssconfig = new SecondScreenConfig();
            ssconfig.Screens.Add(secondScreen);

            XmlSerializer serializer = new XmlSerializer(typeof(SecondScreenConfig));
            using (StreamWriter writer = new StreamWriter(ConfigFilename))
            {
                serializer.Serialize(writer, ssconfig);
            }
        }
        public static List<SecondScreen> GetConnctedScreens()
        {
            var result = new List<SecondScreen>();
            Screen[] screens = Screen.AllScreens;
            // Ids start at 1 in the order Screen.AllScreens gives, so two monitors get Ids 1 and
            // 2.
            var i = 1;
            foreach (Screen s in screens)
            {
                var screen = new SecondScreen();
                screen.Id = i++;
                screen.DeviceName = s.DeviceName;
                // Bounds gives the full screen size, not the working area.
                screen.Height = s.Bounds.Height;
                screen.Width = s.Bounds.Width;
                result.Add(screen);

            }
            return result;
        }

        public static List<SecondScreen> GetScreensFromXML()
        {
            SecondScreenConfig screenConfig = null;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SecondScreenConfig));
                using (StreamReader reader = new StreamReader(ConfigFilename))
                {
                    screenConfig = (SecondScreenConfig)serializer.Deserialize(reader);
                }
            }
            catch (IOException)
            {
                screenConfig = new SecondScreenConfig();
            }
            return screenConfig.Screens;
        }
        
        
        public static SecondScreen GetFirstScreens()
        {
            SecondScreenConfig screenConfig = null;
    
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SecondScreenConfig));
                using (StreamReader reader = new StreamReader(ConfigFilename))
                {
                    screenConfig = (SecondScreenConfig)serializer.Deserialize(reader);
                }
            }
            catch (IOException)
            {
                screenConfig = new SecondScreenConfig();
            }
    
            // Returns null when the file is missing or holds no screens; callers must check for
            // it.
            if (screenConfig.Screens != null && screenConfig.Screens.Count > 0)
            {
                return screenConfig.Screens[0];
            }
            else
            {
                return null;
            }
        }

    }
}
