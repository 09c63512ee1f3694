/*
 * Drives a self-update of the running API as an async stream of progress snapshots. UpdateDownload
 * reuses one UpdateDownloadVO and yields it after each stage. It clears the previous archive in a
 * fixed temp folder, downloads a fixed archive over FTP through DownloadFileWithProgress, and
 * replaces the extracted folder. It then writes an IISConfiguration into the extracted
 * IISUpdateAPP subfolder, pointing from the extracted files to this API's base directory. Because
 * the same object is yielded every time, a consumer that keeps earlier items sees them change.
 */
namespace Business.IIS
{
    using Data.VO.IIS;
    using FluentFTP;
    using System.IO.Compression;
    public  class UpdateBE
    {
        const string _ftpHost = "203.0.113.10";
        const string _username = "YOUR_FTP_USER";
        const string _password = "YOUR_FTP_PASSWORD";
        const string _ftpRemoteFilePath = "/APIUpdate/APIUpdate.zip";
        const string _downloadedTempDirectory = @"C:\temp\DownloadedERPSoftwares";

        public async IAsyncEnumerable <UpdateDownloadVO> UpdateDownload(string siteName)
        {
            var updateDownload = new UpdateDownloadVO();
            // The first snapshot goes out before any file work, carrying the object's default
            // status.
            yield return updateDownload;

            var localFilePath = Path.Combine(_downloadedTempDirectory, "APIUpdate.zip");

            if (File.Exists(localFilePath)) File.Delete(localFilePath);

            updateDownload.Status = UpdateDownloadVO.UpdateStatus.FilePathFound;
            yield return updateDownload;
            // Get updated files from FTP and download
            await DownloadFileWithProgress(localFilePath, _ftpRemoteFilePath, (p) => updateDownload.Progress = p);
            updateDownload.Status = UpdateDownloadVO.UpdateStatus.Downloaded;
            yield return updateDownload;
            updateDownload.Status = UpdateDownloadVO.UpdateStatus.Extracted;
            yield return updateDownload;
            // Check if folder exists and delete
            var localPath = Path.Combine(_downloadedTempDirectory, "APIUpdate");
            // Removed first so files from an earlier update do not survive alongside the new ones;
            // ExtractToDirectory without overwrite would also throw on existing files.
            if (Directory.Exists(localPath))
                Directory.Delete(localPath, recursive: true);

            ZipFile.ExtractToDirectory(localFilePath, localPath);
            updateDownload.Status = UpdateDownloadVO.UpdateStatus.Extracted;
            yield return updateDownload;

            var currentAPIPath= AppDomain.CurrentDomain.BaseDirectory;
            var updateDirectoryAPIPath = Path.Combine(localPath, "IISUpdateAPP");
            // Save IIS configuration for the update
            new IISConfiguration() 
            {
                SiteName = siteName,
                Type = IISConfiguration.IISType.API,
                DestinationDirectory = currentAPIPath,     // API Directory
                SourceDirectory = localPath,                // Download FTP Location 
            }.SaveToJsonFile(updateDirectoryAPIPath);

            updateDownload.Status = UpdateDownloadVO.UpdateStatus.IISCreated;
            yield return updateDownload;

            updateDownload.Status = UpdateDownloadVO.UpdateStatus.APISettingsUpdated;
            yield return updateDownload;
        }
        public async Task<bool> DownloadFileWithProgress(
            string localFilePath,
            string remotePath,
            Action<double> onDownloadProgressUpdate)
        {
            using var client = new FtpClient(_ftpHost, _username, _password);

            client.Connect();

            // Disconnects on both branches before returning or throwing, and the using also
            // disposes the client.
            if (client.FileExists(remotePath))
            {
                // Overwrite replaces any local file and Retry downloads again when verification
                // fails. The callback forwards the FTP progress percentage unchanged.
                client.DownloadFile(localFilePath, remotePath, FtpLocalExists.Overwrite, FtpVerify.Retry, (ftpProgress) =>
                {
                    onDownloadProgressUpdate(ftpProgress.Progress);
                });

                client.Disconnect();
                return true;
            }
            else
            {
                client.Disconnect();
                throw new Exception("The specified file does not exist on the FTP server.");
            }
        }


    }
}
