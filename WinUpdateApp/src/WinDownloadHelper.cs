/*
 * Fetches an update archive over FTP, extracts it and copies the extracted files over an install
 * folder. DownloadFiles picks a 32- or 64-bit archive, downloads it into the configured update
 * folder, extracts it into an "Extract" subfolder and returns that folder's path. That path can
 * then be passed to ReplaceFiles, which copies its top-level files and a fixed list of subfolders
 * into the destination, using CopyFolder for the recursion. While the download runs, progress is
 * reported to a WinForms progress bar stored in a static field.
 */
using FluentFTP;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace WinUpdateApp
{
    public class WinDownloadHelper
    {
        /// <summary>
        /// Set by DownloadFiles before the transfer starts so that the static UploadProgress
        /// callback can reach the bar, so DownloadFiles must store it before any progress is
        /// reported.
        /// </summary>
        static System.Windows.Forms.ProgressBar? _progressBar1;

        /// <summary>
        /// Opening the archive reads its central directory, so a corrupt file fails here. Only
        /// InvalidDataException maps to false; a missing file or an access error still throws to
        /// the caller.
        /// </summary>
        public static bool IsZipValid(string zipFilePath)
        {
            try
            {
                using (var archive = System.IO.Compression.ZipFile.OpenRead(zipFilePath))
                {
                    // Access the entries to trigger the validation
                    var entries = archive.Entries;
                    return true;
                }
            }
            catch (System.IO.InvalidDataException)
            {
                return false;
            }
        }
        public async Task<string?> DownloadFiles(System.Windows.Forms.ProgressBar progressBar1)
        {
            _progressBar1 = progressBar1;

            // Each of these settings falls back to a built-in default when the app setting is
            // absent.
            string? host = ConfigurationManager.AppSettings["UpdateHost"] ?? "ftp://203.0.113.10";
            string? username = ConfigurationManager.AppSettings["UpdateUser"] ?? "<ftp-user>";
            string? password = ConfigurationManager.AppSettings["UpdatePassword"] ?? "<ftp-password>";
            FtpClient client = new FtpClient(host);
            string fileName = "ERP32.zip";

            if (System.Environment.Is64BitOperatingSystem)
                fileName = "ERP64.zip";



            // On a 64-bit OS this gives "/ERPCoreUpdate/ERP64.zip" on the server.
            string fullPath = "/ERPCoreUpdate/" + fileName;

            string? filePath = ConfigurationManager.AppSettings["UpdateFolder"] ?? @"C:\temp";

            if (!System.IO.Directory.Exists(filePath))
            {
                System.IO.Directory.CreateDirectory(filePath);
            }

            string zipFilePath = filePath + Path.DirectorySeparatorChar + fileName;
            client.Credentials = new NetworkCredential(username, password);
            client.Connect();

            // Resume continues a partial local file instead of starting over, and Retry has
            // FluentFTP verify the transfer and download again on a mismatch.
            FtpStatus status = client.DownloadFile(filePath + Path.DirectorySeparatorChar + fileName, fullPath, FtpLocalExists.Resume, FtpVerify.Retry, UploadProgress);
            client.Disconnect();

            // Any earlier Extract folder is deleted before extracting, so leftover files from an
            // earlier run can't collide with files in the archive during extraction.
            string? extractFolder = filePath + Path.DirectorySeparatorChar + "Extract";
            if (System.IO.Directory.Exists(extractFolder))
            {
                System.IO.Directory.Delete(extractFolder, true);
                System.IO.Directory.CreateDirectory(extractFolder);

            }

            System.IO.Compression.ZipFile.ExtractToDirectory(filePath + Path.DirectorySeparatorChar + fileName, extractFolder ?? "");
            return extractFolder;
        }

        static void UploadProgress(FtpProgress progress)
        {
            // A value of exactly 1.0 is not shown on the bar.
            if (progress.Progress == 1.0)
            {
                return;
            }
            // The callback may run off the UI thread, so the bar's Value is set through Invoke.
            // The cast truncates, so 57.8 shows as 57.
            _progressBar1!.Invoke(new Action(() => _progressBar1.Value = (int)progress.Progress));
            // The label is drawn near the centre: on a 200×23 bar it starts at (90, 4) because of
            // integer division.
            _progressBar1.CreateGraphics().DrawString($"{_progressBar1.Value}%", System.Drawing.SystemFonts.DefaultFont, System.Drawing.Brushes.Black, new System.Drawing.PointF(_progressBar1.Width / 2 - 10, _progressBar1.Height / 2 - 7));
        }
        /// <summary>
        /// When destFile is null, files go into this program's own base directory. Existing files
        /// are overwritten, and the returned path is where they were copied.
        /// </summary>
        public async Task<string?> ReplaceFiles(string baseDirectory, string? destFile = null)
        {
            if (destFile is null)
                destFile = AppDomain.CurrentDomain.BaseDirectory;


            string[] fileEntries = Directory.GetFiles(baseDirectory);
            foreach (string file in fileEntries)
            {


                string filename = System.IO.Path.GetFileName(file);

                string? extention = System.IO.Path.GetExtension(baseDirectory);

                DateTime newD = File.GetLastWriteTime(file);
                // This is a substring test, so "WinUpdateApp.exe" and "WinUpdateApp.dll" are both
                // skipped, as is any file whose name contains config.xml or FluentFTP.
                if (filename.Contains("config.xml") || filename.Contains("WinUpdateApp") || filename.Contains("FluentFTP"))
                {
                    continue;
                }

                File.Copy(baseDirectory + Path.DirectorySeparatorChar + filename, destFile + Path.DirectorySeparatorChar + filename, true);


            }



            // Each of these subfolders must exist under baseDirectory, or Directory.GetFiles in
            // CopyFolder throws.
            CopyFolder(baseDirectory + Path.DirectorySeparatorChar + "images", destFile + Path.DirectorySeparatorChar + "images");
            CopyFolder(baseDirectory + Path.DirectorySeparatorChar + "AttendanceMachine", destFile + Path.DirectorySeparatorChar + "AttendanceMachine");
            CopyFolder(baseDirectory + Path.DirectorySeparatorChar + "ItemPriceChangeService", destFile + Path.DirectorySeparatorChar + "ItemPriceChangeService");
            CopyFolder(baseDirectory + Path.DirectorySeparatorChar + "ReminderService", destFile + Path.DirectorySeparatorChar + "ReminderService");
            CopyFolder(baseDirectory + Path.DirectorySeparatorChar + "XtraReportConverter48", destFile + Path.DirectorySeparatorChar + "XtraReportConverter48");
            CopyFolder(baseDirectory + Path.DirectorySeparatorChar + "Sounds", destFile + Path.DirectorySeparatorChar + "Sounds");
            CopyFolder(baseDirectory + Path.DirectorySeparatorChar + "runtimes", destFile + Path.DirectorySeparatorChar + "runtimes");





            return destFile;
        }


        /// <summary>
        /// Copies files first, then recurses into each subfolder, creating destination folders as
        /// needed and overwriting existing files.
        /// </summary>
        private void CopyFolder(string sourceFolder, string destFolder)
        {
            if (!System.IO.Directory.Exists(destFolder))
                System.IO.Directory.CreateDirectory(destFolder);
            string[] files = System.IO.Directory.GetFiles(sourceFolder);
            foreach (string file in files)
            {
                string? name = System.IO.Path.GetFileName(file);
                string? dest = System.IO.Path.Combine(destFolder, name);
                System.IO.File.Copy(file, dest, true);
            }
            string[] folders = System.IO.Directory.GetDirectories(sourceFolder);
            foreach (string folder in folders)
            {
                string? name = System.IO.Path.GetFileName(folder);
                string? dest = System.IO.Path.Combine(destFolder, name);
                CopyFolder(folder, dest);
            }
        }
    }
}
