/*
 * Runs a full new-site install and can repoint the current app's database. CreateNewWebSite goes
 * through fixed stages (folder, FTP download, extraction, appsettings, IIS registration) and
 * reports 0–100 through an optional callback. Each stage fills fields on the passed WebSiteVO that
 * later stages read, so the order must stay. SetIISConnection builds a connection, writes it into
 * this process's own settings file, then reinitializes the database session with it.
 */
namespace Business.IIS
{
    using Business.Commons;
    using Data;
    using Data.VO.IIS;
    using System.IO.Compression;

    public class WebSiteBE
    {
 
        public async Task CreateNewWebSite(WebSiteVO webSite, Action<double, string> progressCallback)
        {
            // Progress update
            progressCallback?.Invoke(0, "Starting...");

            // Validated after the 0% report but before anything is created on disk.
            if (string.IsNullOrWhiteSpace(webSite.SiteName)) throw new ArgumentException("Site name cannot be null or empty.", nameof(webSite.SiteName));

            var iis = new IISServerBE();

            // STEP 1: Create website directory
            progressCallback?.Invoke(10, "Creating directory...");
            // Throws if the folder already exists, so a second run with the same name stops here.
            webSite.SiteDirectoryPath = iis.CreateFolder(webSite.SiteName);

            // STEP 2: Download files from FTP
            progressCallback?.Invoke(20, "Downloading files from FTP...");
            string fileName = "Web.zip";
            var remoteFilePath = Path.Combine("/Web", fileName);
            string localFilePath = Path.Combine(webSite.SiteDirectoryPath, fileName);

            var ftpManager = new FTPServerBE();
            await ftpManager.DownloadFileWithProgress(localFilePath,remoteFilePath,
                (ftpProgress) =>
                {
                    // Maps download percent into the 20–80 range; for example, 50% gives 20 + 30 =
                    // 50 overall.
                    var percentage =  20 + (ftpProgress) * 0.6; // Download occupies 60% of total progress
                    progressCallback?.Invoke(percentage, $"Downloading... {ftpProgress:F2}%");
                }
            );

            // STEP 3: Extract Files
            progressCallback?.Invoke(80, "Extracting files...");
            using (var zip = ZipFile.OpenRead(localFilePath))
                foreach (var entry in zip.Entries.Where(o => o.Name.Length > 0))
                {
                    string path = Path.Combine(webSite.SiteDirectoryPath, entry.FullName);
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    entry.ExtractToFile(path, true);
                }

            // Afterwards only the extracted content remains in the site folder.
            if (File.Exists(localFilePath)) File.Delete(localFilePath);


            // STEP 4: Create appsettings
            progressCallback?.Invoke(85, "Creating appsettings.json...");

            //4.1 : Create Connection
            var dbBE = new DataBaseBE();
            var connection = dbBE.CreateConnection(webSite.DataBase);

            //4.2: createAppsettings : DB Connection
            var appSettings = new AppSettingsVO { ConnectionStrings = connection };
            // The site's runtime platform chooses the settings file name written inside the new
            // site folder.
            await new AppSettingsBE(webSite.RuntimePlatform, webSite.SiteDirectoryPath).CreateAppSettings(appSettings);

            // STEP 5: Create IIS website
            progressCallback?.Invoke(90, "Creating IIS website...");
            var result = iis.CreateIISWebsite(webSite);

            progressCallback?.Invoke(100, result);
        }
        public async Task<Connection> SetIISConnection(string server, string dbName, string user, string password, bool IsAudited, Connection.DataBaseKinds dataBaseKind)
        {
            DataBaseBE dataBaseDao = new DataBaseBE();
            var connection = dataBaseDao.CreateConnection(server, dbName, user, password, IsAudited, dataBaseKind);

            // The parameterless AppSettingsBE targets the file chosen from the current session's
            // platform, not a site folder.
            new AppSettingsBE().UpdateConnectionString(connection);
            await dataBaseDao.ReinitializeDatabaseSession(connection);

            return connection;
        }
    }
}
