/*
 * Deploys a per-database reminder service and registers or removes it through an elevated command
 * prompt. Saving builds a folder under the shared base path named after the current connection's
 * database, writes email templates, copies the application's ReminderService folder into it, and
 * serializes the current connection to config.xml there. It then runs ReminderService.exe install.
 * Unregistering rebuilds the same folder path from the database name and runs uninstall. The
 * DestinationPath field is shared by both handlers, and each handler resets it before use.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using AppServer.AppCode;
using AppServer.Properties;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using Data;

namespace Settings.Reminder
{
    public partial class ucReminderTaskRegister : UserControl
    {
        public ucReminderTaskRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One alert control shows both info and error popups, attached to the parent form.
        /// </summary>
        AlertControl alert = new AlertControl();

        string DestinationPath = @"C:\BrilliantService";

        private async void ucReminderTaskRegister_Load(object sender, EventArgs e)
        {
          
        }


        /// <summary>
        /// Steps that finished before an exception are not rolled back; only the message is shown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                PreRegestering();
            }
            catch (Exception error)
            {
                alert.Show(Parent as Form, "Error", error.Message, error.Message, Resources.close16);
            }
        }
        void PreRegestering()
        {

            // Resetting here stops repeated saves from appending the database name twice.
            DestinationPath = @"C:\BrilliantService";

            if (!File.Exists(DestinationPath))
            {
                Directory.CreateDirectory(DestinationPath);
            }

            // For database "Sales" this gives C:\BrilliantService\Sales; CreateDirectory leaves an
            // existing folder as it is.
            DestinationPath = DestinationPath + "\\" + Data.Connection.CurrentConnection.DataBaseName;
            Directory.CreateDirectory(DestinationPath);

            Directory.CreateDirectory(DestinationPath + "\\EntityEmailTemplate");

            new Data.Emailing.Reminder.EntityEmailTemplate().CreateTemplate(DestinationPath + "\\EntityEmailTemplate");

            tbTaskDefinition.Text = DestinationPath;
            // Each source path is mapped by replacing its prefix, so ReminderService\sub\a.dll
            // lands in DestinationPath\sub\a.dll, and existing files are overwritten.
            string sourcePath = AppDomain.CurrentDomain.BaseDirectory + "ReminderService";
            //Now Create all of the directories
            foreach (string dirPath in Directory.GetDirectories(sourcePath, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dirPath.Replace(sourcePath, DestinationPath));

            //Copy all the files & Replaces any files with the same name
            foreach (string newPath in Directory.GetFiles(sourcePath, "*.*", SearchOption.AllDirectories))
                File.Copy(newPath, newPath.Replace(sourcePath, DestinationPath), true);


            // This must be set before serializing, so that config.xml carries the interval.
            Data.Connection.CurrentConnection.DefaultExpiration = tbIntervalMinute.Text;

            // The written config holds the current connection in the form ConnectionService.GetConnectionService reads.
            var settings = new Data.ConnectionService(Data.Connection.CurrentConnection);

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Data.ConnectionService));

            // The using block closes config.xml before the installer process is started.
            using (StreamWriter wr = new StreamWriter(DestinationPath + "\\" + "config.xml"))
            {
                xmlSerializer.Serialize(wr, settings);
            }

            //Regetring Service : 
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.WindowStyle = ProcessWindowStyle.Maximized;
            startInfo.FileName = "cmd.exe";
            // ReminderService.exe is given by full path, because an elevated shell may not start in this folder.
            startInfo.WorkingDirectory = DestinationPath;
            // The runas verb asks for elevation, and /k keeps the window open so the install
            // output stays visible.
            startInfo.Verb = "runas";
            // For C:\BrilliantService\Sales this becomes /k
            // ""C:\BrilliantService\Sales\ReminderService.exe" install", and the outer quotes keep
            // the quoted path intact for cmd.
            startInfo.Arguments = "/k \"\"" + DestinationPath + "\\ReminderService.exe\" install\"";
            process.StartInfo = startInfo;
            process.Start();
            RegistryKey launchUserKey = Registry.LocalMachine.OpenSubKey(string.Format
                (@"SYSTEM\CurrentControlSet\Services\{0}", AppHelper.getReminderServiceName(Data.Connection.CurrentConnection)), true);



            // Start does not wait, so this message appears whatever the install result.
            alert.Show(Parent as Form, "Info", "The Service has been registered", "Install", Resources.smileys3D_1);

        }
        string FileName
        {
            get
            {
                return Path.GetDirectoryName
                        (Assembly.GetExecutingAssembly().Location.
                            Replace("Settings.dll", ""));
            }
        }

        private void btnUnregister_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns without uninstalling when the dialog helper returns true.
                if (AppHelper.GetResultDialogResultDelete("")) return;

                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Maximized;
                startInfo.FileName = "cmd.exe";
                DestinationPath = @"C:\BrilliantService";
                // This resolves to the folder that saving built only while the same database
                // connection is current.
                startInfo.WorkingDirectory = DestinationPath + "\\" + Data.Connection.CurrentConnection.DataBaseName;
                startInfo.Verb = "runas";
                startInfo.Arguments = "/k \"\"" + startInfo.WorkingDirectory + "\\ReminderService.exe\" uninstall\"";
                process.StartInfo = startInfo;
                process.Start();

                // As with install, the process is not awaited before this message.
                alert.Show(Parent as Form, "Info", "The Service has been Unregistered", "Uninstall", Resources.smileys3D_1);
            }
            catch (Exception error)
            {

                alert.Show(Parent as Form, "Error", error.Message, error.Message, Resources.close16);
            }
        }
    }
}
