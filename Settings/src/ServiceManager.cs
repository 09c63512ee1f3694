/*
 * Manages one Windows service per database and sub-service. Its name and install folder are built
 * from the current connection's database name. PreRegestering copies the service files from a
 * folder beside the application into the destination and writes config.xml there. RegisterService
 * then creates the service with sc through an elevated cmd, and UnregisterService deletes it and
 * can delete the folder. Each of these calls re-checks ServiceIsInstalled, which also clears the
 * cached connectionService when the service is missing. Start, stop and restart wait for the
 * service to settle, while the start type is written straight into the registry.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;
using AppServer.AppCode;
using Data;
using DevExpress.XtraBars.Alerter;
using Data.Emailing.Reminder;
using AppServer.Properties;
using System.Security.Permissions;
using Microsoft.Win32;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Settings
{
    public class ServiceManager
    {
        public enum StartType
        {
            Automatic = 2,
            Manual = 3,
            Disabled = 4
        }

        /// <summary>
        /// The alert shown in DeleteFolder reports the folder result near the dashboard form.
        /// </summary>
        private readonly AlertControl alert = new();
        private const string _starterServiceName = "Brilliant";
        private string _serviceName;
        public string ServiceName { get { return _serviceName; } }

        private readonly string _serviceRootFolder;
        private readonly string _serviceDestinationFolder;
        private readonly string _exefile;
        /// <summary>
        /// This is the last path segment under the database folder, for example "Mailer". When no
        /// separate destination folder was given, it falls back to the source root folder name.
        /// </summary>
        private string DestinationFolder
        {
            get
            {
                if (!string.IsNullOrEmpty(_serviceDestinationFolder))
                    return _serviceDestinationFolder;
                return _serviceRootFolder;
            }
        }

        // Mono on Unix takes no backslash as a separator: there the folder is made, slashes for backslashes, under the working folder.
        private static readonly string _starterDestinationPath = @"C:\BrilliantService".Replace('\\', Path.DirectorySeparatorChar);
        /// <summary>
        /// This always ends with a directory separator, so callers append "config.xml" with no separator. For
        /// example, it gives C:\BrilliantService\Sales\Mailer\.
        /// </summary>
        private string DefaultDestinationPath { get { return Path.Combine(_starterDestinationPath, Connection.CurrentConnection.DataBaseName, DestinationFolder) + Path.DirectorySeparatorChar; } }
        private string _destinationPath = "";

        /// <summary>
        /// Once PreRegestering has set _destinationPath, the copy target is used. Before that, the
        /// path is computed from the current database. Both forms end with a separator.
        /// </summary>
        public string DestinationPath
        {
            get
            {
                if (!string.IsNullOrEmpty(_destinationPath))
                    return _destinationPath;
                return DefaultDestinationPath;
            }
        }

        private string _servicePath;

        public ConnectionService connectionService;

        /// <summary>
        /// The full service name joins the fixed prefix, the given name and the database name:
        /// "Reminder" on database "Sales" gives "Brilliant Reminder Sales". The constructor blocks
        /// on the async config read, and only when the service already exists.
        /// </summary>
        public ServiceManager(string serviceName, string exefile, string serviceRootFolder, string serviceDestinationFolder = "")
        {
            _serviceName = $"{_starterServiceName} {serviceName} {Connection.CurrentConnection.DataBaseName}";
            _exefile = exefile;

            _serviceRootFolder = serviceRootFolder;
            _serviceDestinationFolder = serviceDestinationFolder;
            _sourcePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _serviceRootFolder);
            if (ServiceIsInstalled())
                connectionService = GetServiceConnections().Result;
        }

        public void StartService()
        {
            ServiceController service = new(ServiceName);
            // Start is sent only from Stopped. The loop then polls every 250 ms, with no time
            // limit, until the service leaves StartPending.
            if (service.Status == ServiceControllerStatus.Stopped)
            {
                service.Start();
                service.Refresh();
                while (service.Status == ServiceControllerStatus.StartPending)
                {
                    System.Threading.Thread.Sleep(250);
                    service.Refresh();
                }
            }
        }

        public void StopService()
        {
            ServiceController service = new(ServiceName);
            // Only a Running service is stopped. WaitForStatus without a timeout blocks the caller
            // until Stopped is reached.
            if (service.Status == ServiceControllerStatus.Running)
            {
                service.Stop();
                service.WaitForStatus(ServiceControllerStatus.Stopped);
            }
        }

        public void RestartService()
        {
            // Start is sent whatever the prior state was, so a stopped service is also started.
            // Only a running one is stopped first.
            ServiceController service = new(ServiceName);
            if (service.Status == ServiceControllerStatus.Running)
            {
                service.Stop();
                service.WaitForStatus(ServiceControllerStatus.Stopped);
            }

            service.Start();
            service.Refresh();
            while (service.Status == ServiceControllerStatus.StartPending)
            {
                System.Threading.Thread.Sleep(250);
                service.Refresh();
            }
        }

        public async Task SetStartType(string startType)
        {
            try
            {
                using ServiceController service = new(ServiceName);
                new ServiceControllerPermission(ServiceControllerPermissionAccess.Control, "", service.ServiceName).Assert();
                using var reg = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + service.ServiceName, true);
                // These numbers are the values Windows reads from a service's Start registry
                // value: 2 automatic, 3 manual, 4 disabled. Any other text throws, and the catch
                // below shows the error.
                if (reg != null)
                    reg.SetValue("Start", startType switch
                    {
                        "Automatic" => 2,
                        "Manual" => 3,
                        "Disabled" => 4,
                        _ => throw new InvalidOperationException("Invalid start type selected."),
                    });
                AppServer.AppCode.AppHelper.ShowMessage("Service start type change to " + startType);
            }
            catch (Exception ex)
            {
                await ex.ShowException();
            }
        }

        /// <summary>
        /// This returns null both when the service is not installed and when reading its status
        /// fails.
        /// </summary>
        public async Task<ServiceControllerStatus?> GetStatus()
        {
            try
            {
                if (ServiceIsInstalled())
                    return new ServiceController(ServiceName).Status;
                return null;
            }
            catch (Exception ex)
            {
                await ex.ShowException();
                return null;
            }
        }

        public ServiceStartMode GetStartType()
        {
            // A service that is not installed is reported as Disabled rather than as an error.
            if (ServiceIsInstalled())
                return new ServiceController(ServiceName).StartType;
            return ServiceStartMode.Disabled;
        }

        public async Task RegisterService()
        {
            try
            {
                // Installing runs in a separate process that is not checked directly. So success
                // is judged only by querying the service list again afterwards.
                if (ServiceIsInstalled())
                    throw new("Service is already registered.");
                InstallService();
                if (ServiceIsInstalled())
                {
                    AppServer.AppCode.AppHelper.ShowMessage("Service registered successfully!");
                    connectionService = await GetServiceConnections();
                }
                else
                    throw new("Service failed to registered.");

            }
            catch (Exception ex)
            {
                await ex.ShowException();
            }
        }

        public async Task UnregisterService()
        {
            try
            {
                // Removal is judged the same way. The folder prompt comes only when the service is
                // gone. An exception from DeleteFolder that is not an IOException reaches the
                // catch below.
                if (ServiceIsInstalled())
                    UninstallService();
                else
                    throw new("Service is already removed.");
                if (!ServiceIsInstalled())
                {
                    AppServer.AppCode.AppHelper.ShowMessage("Service removed successfully!");
                    DeleteFolder();
                }
                else
                    throw new("Service failed to removed.");

            }
            catch (Exception ex)
            {
                await ex.ShowException();
            }
        }

        public bool ServiceIsInstalled()
        {
            // Under Mono on Unix there is no service manager to ask (GetServices is not implemented): no service is installed.
            var Services = Environment.OSVersion.Platform == PlatformID.Unix ? new ServiceController[0] : ServiceController.GetServices();
            // Matching uses the service key name, not the display name. A miss also drops
            // connectionService, so the cache never outlives the service.
            foreach (var s in Services)
            {
                if (s.ServiceName == ServiceName)
                    return true;
            }
            connectionService = null;
            return false;
        }

        /// <summary>
        /// Double quotes and percent signs are removed, so a value cannot close the quotes it is
        /// wrapped in on the command line or be expanded by cmd as a %variable%.
        /// </summary>
        private static string CommandValue(string value)
        {
            return (value ?? "").Replace("\"", "").Replace("%", "");
        }

        /// <summary>
        /// The runas verb with shell execute requests elevation. binPath is the destination folder
        /// joined directly to the exe name, since the folder ends with a separator. The sc syntax
        /// needs the space after "binPath=" and "start=".
        /// </summary>
        private void InstallService()
        {
            using Process pProcess = new();
            pProcess.StartInfo.FileName = "cmd.exe";
            pProcess.StartInfo.Verb = "runas";
            pProcess.StartInfo.Arguments = $$$$"""/user:Administrator cmd""" + $"/k sc create \"{CommandValue(ServiceName)}\" binPath= \"{CommandValue(DestinationPath)}{CommandValue(_exefile)}\"  start= auto";
            pProcess.StartInfo.UseShellExecute = true;
            pProcess.Start();
            pProcess.WaitForExit();
        }

        /// <summary>
        /// This runs sc delete by the service name in the same elevated way and waits for that cmd
        /// process to end.
        /// </summary>
        private void UninstallService()
        {
            using Process pProcess = new();
            pProcess.StartInfo.FileName = "cmd.exe";
            pProcess.StartInfo.Verb = "runas";
            pProcess.StartInfo.Arguments = $$$$"""/user:Administrator cmd""" + $"/k sc delete \"{CommandValue(ServiceName)}\" binPath= \"{CommandValue(DestinationPath)}{CommandValue(_exefile)}\"";
            pProcess.StartInfo.UseShellExecute = true;
            pProcess.Start();
            pProcess.WaitForExit();
        }

        private void DeleteFolder()
        {
            try
            {
                // The pause comes before the prompt. The user can keep the files by answering No,
                // and the Arabic text is used when the UI is right-to-left.
                System.Threading.Thread.Sleep(3000);
                var message = "Do you want to continue to Delete the Folder also?";
                if (AppHelper.RightToLeft)
                    message = "هل تريد الاستمرار في حذف المجلد أيضًا؟";

                var dialogResult = MessageBox.Show(message, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.No)
                    return;
                if (Directory.Exists(DestinationPath))
                {
                    Directory.Delete(DestinationPath, true);

                    alert.Show(AppHelper.GetDashBoardForm(),
                        "Info",
                        "Folder deleted successfully.",
                        "Deleted Folder",
                        Resources.smileys3D_1);
                }
                else
                {
                    alert.Show(AppHelper.GetDashBoardForm(),
                        "Error",
                        "Folder does not exist.",
                        "Folder does not exist.",
                        Resources.close16);
                }
            }
            catch (IOException ex)
            {
                alert.Show(AppHelper.GetDashBoardForm(),
                   "Error",
                   ex.Message,
                   ex.Message,
                   Resources.close16);
            }
        }

        /// <summary>
        /// The source tree is the application base folder plus the root folder name. It is set once
        /// in the constructor.
        /// </summary>
        private string _sourcePath;

        /// <summary>
        /// The checks run in order: interval, leftover folder, then existing service. Any failure
        /// throws before anything is written. The destination is then built level by level: the
        /// fixed root, then the database, then the service folder.
        /// </summary>
        public string PreRegestering(ServiceParameters serviceParameters)
        {
            if (serviceParameters.DefaultExpiration <= 0)
                throw new("Please indicate Interval");
            if (Directory.Exists(DefaultDestinationPath))
                throw new("Please ensure that the existing folder at the destination is manually deleted before proceeding. This step is necessary to avoid any conflicts during the file copy operation.");
            if (ServiceIsInstalled())
                throw new("Service is already registered.");
            
            _destinationPath = _starterDestinationPath;
            if (!File.Exists(_destinationPath))
                Directory.CreateDirectory(_destinationPath);
            _destinationPath = Path.Combine(_destinationPath, Connection.CurrentConnection.DataBaseName);
            Directory.CreateDirectory(_destinationPath);
            _destinationPath = Path.Combine(_destinationPath, DestinationFolder) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(_destinationPath);
            // The email template folder is created and filled before the copy, so a same-named
            // source folder merges into it. Copied files overwrite template files of the same
            // name.
            Directory.CreateDirectory(Path.Combine(_destinationPath, "EntityEmailTemplate"));

            new EntityEmailTemplate().CreateTemplate(Path.Combine(_destinationPath, "EntityEmailTemplate"));

            // Each source path has its source prefix swapped for the destination. For example,
            // <base>\Mailer\lib\a.dll becomes C:\BrilliantService\Sales\Mailer\lib\a.dll. Folders
            // are created first so every file copy has its parent.
            foreach (string dirPath in Directory.GetDirectories(_sourcePath, "*",
                SearchOption.AllDirectories))
                Directory.CreateDirectory(dirPath.Replace(_sourcePath, _destinationPath));

            foreach (string newPath in Directory.GetFiles(_sourcePath, "*.*", SearchOption.AllDirectories))
                File.Copy(newPath, newPath.Replace(_sourcePath, _destinationPath), true);

            // The config is written to the folder just filled, and that path is returned to the
            // caller.
            serviceParameters.DestinationPath = _destinationPath;
            WriteToConfigFile(serviceParameters);
            return _destinationPath;
        }

        public void WriteToConfigFile(ServiceParameters serviceParameters)
        {
            // The current connection is combined with the given parameters and serialized as XML.
            // The StreamWriter replaces any existing config.xml.
            var connectionService = new Data.ConnectionService(Data.Connection.CurrentConnection);
            connectionService.SetServiceParameters(serviceParameters);
            var xmlf = new XmlSerializer(typeof(Data.ConnectionService));
            using StreamWriter sw = new(Path.Combine(serviceParameters.DestinationPath, "config.xml"));
            xmlf.Serialize(sw, connectionService);
        }

        /// <summary>
        /// The path must already end with a separator, since config.xml is appended with none.
        /// </summary>
        public bool IsConfigFileExists(string destinationPath)
        {
            return File.Exists(destinationPath + @"config.xml");
        }

        public async Task<ConnectionService> GetServiceConnections()
        {
            try
            {
                // This always reads from the computed default folder, even after PreRegestering
                // set a different path. When the file is missing, the error is shown and null is
                // returned.
                string ConfigFile = $@"{DefaultDestinationPath}config.xml";
                if (!File.Exists(ConfigFile))
                {
                    throw new("Con't found service config file");
                }
                else
                {
                    return new Data.ConnectionService().GetConnectionService(DefaultDestinationPath);
                }
            }
            catch (Exception ex)
            {
                await ex.ShowException();
                return null;
            }
        }

    }
}
