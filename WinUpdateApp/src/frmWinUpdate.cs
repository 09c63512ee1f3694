/*
 * Runs the update as a small progress window. On load it first fetches FluentFTP.dll with a plain
 * FtpWebRequest, then starts doUpdate on a thread-pool thread. doUpdate downloads and extracts the
 * archive through WinDownloadHelper, ends running AppMain processes, copies the files into place,
 * restarts AppMain.exe and closes the form. Every UI change from that worker goes through Invoke,
 * either directly or via UpdateProgressBar.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using static System.Net.WebRequestMethods;
using File = System.IO.File;
using System.Threading.Tasks;



namespace WinUpdateApp
{
    public partial class frmWinUpdate : Form
    {
        public frmWinUpdate()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Task? result = null;

            try
            {

                string username = ConfigurationManager.AppSettings["UpdateUser"] ?? "<ftp-user>";
                string password = ConfigurationManager.AppSettings["UpdatePassword"] ?? "<ftp-password>";
                // The remote folder is appended here, so the request URL becomes
                // host//ERPCoreUpdate/FluentFTP.dll.
                string host = (ConfigurationManager.AppSettings["UpdateHost"] ?? "ftp://203.0.113.10") + "//ERPCoreUpdate";

                // Runs on the UI thread before the update starts; DownloadFileFromFtp catches its
                // own errors, so a failed fetch does not stop the update below.
                DownloadFileFromFtp(username, password, host, "FluentFTP.dll");
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // Runs the update off the UI thread so the form stays responsive; the task is not
            // awaited.
            result = Task.Run(() => doUpdate());

        }
        /// <summary>
        /// Saves to a relative path in the current working directory, writing to a .part file
        /// first, so an interrupted transfer never replaces an existing complete file.
        /// </summary>
        static void DownloadFileFromFtp(string username, string password, string host, string fileName)
        {
            try
            {
                // Create FTP request
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(host + "/" + fileName);
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.Credentials = new NetworkCredential(username, password);

                // Get FTP response
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (Stream responseStream = response.GetResponseStream())
                using (FileStream fileStream = File.Create(fileName + ".part"))
                {
                    // Copies the response stream in 1024-byte chunks until Read returns 0 at end
                    // of stream.
                    byte[] buffer = new byte[1024];
                    int bytesRead;

                    while ((bytesRead = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fileStream.Write(buffer, 0, bytesRead);
                    }
                }
                // File.Delete does nothing when the file is absent, and removing the old copy
                // first lets File.Move succeed, since Move fails if the target exists.
                File.Delete(fileName);
                File.Move(fileName + ".part", fileName);
            }
            catch (Exception ex)
            {
                // Errors are only written to the console, and the partial .part file is removed.
                Console.WriteLine("Error downloading file: " + ex.Message);
                if (File.Exists(fileName + ".part"))
                    File.Delete(fileName + ".part");
            }
        }
            /// <summary>
            /// The progress values 10, 50, 60 and 90 mark fixed stages rather than measured
            /// progress.
            /// </summary>
            async void doUpdate()
            {
            try { 
                UpdateProgressBar(10, "The application Core is busy downloading Files Brilliant Clouds, The process might take few minutes depends on the Internet speed");
                // The same progress bar is passed in, so the FTP callback moves it during the
                // download.
                string ExtractFolder = await new WinDownloadHelper().DownloadFiles(this.progressBar1);
                UpdateProgressBar(50, "Download Files has been completed, Please wait until we finish updating");

                if (ExtractFolder is not null)
                {
                    // Every process named AppMain is killed and waited on before copying, so none
                    // of its files are still in use when overwritten.
                    Process[] procs = Process.GetProcessesByName("AppMain");
                    foreach (Process proc in procs)
                    {
                        proc.Kill();
                        proc.WaitForExit();
                    }

                    UpdateProgressBar(60, "Brilliant is busy completing the update on this PC, Please wait until we finish updating");
                    // With no destination given, ReplaceFiles copies into this program's base
                    // directory, and the restart below uses that returned folder.
                    destFile = await new WinDownloadHelper().ReplaceFiles(ExtractFolder);

                    Process.Start(Path.Combine(destFile, "AppMain.exe"));

                    UpdateProgressBar(90, "");
                    // Close must run on the UI thread, since this code runs on a worker thread.
                    this.Invoke(new Action(() => this.Close()));
                }
            }
            catch (Exception ex)
            {
                if(ex.Message.Contains("End of Central Directory record could not be found"))
                {
                }
                System.Windows.Forms.MessageBox.Show(ex.Message);

                // After the message is dismissed, the first process found under the name
                // WinUpdateApp is killed.
                Process[] procs = Process.GetProcessesByName("WinUpdateApp");
                if (procs.Length > 0)
                    procs[0].Kill();

            }
        }
        /// <summary>
        /// Holds the folder returned by ReplaceFiles; it stays empty until a successful copy.
        /// </summary>
        string destFile = "";
        // Method to update the progress bar 
        private void UpdateProgressBar(int value, string text)
        {
            // Check if an Invoke is necessary
            if (this.progressBar1.InvokeRequired)
            {
                // Use Invoke to update UI on the UI thread
                this.progressBar1.Invoke(new Action(() =>
                {
                    // Both values must stay within the bar's default range of 0 to 100, or setting
                    // Value throws.
                    progressBar1.Value = value;
                    lUpdateReport.Text = text;
                }));
            }
            else
            {
                // If no Invoke is needed, perform a regular update
                progressBar1.Value = value;
                lUpdateReport.Text = text;
            }
        }


        private async void frmWinUpdate_Shown(object sender, EventArgs e)
        {
        }

        private async void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private async void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }


    }
}
