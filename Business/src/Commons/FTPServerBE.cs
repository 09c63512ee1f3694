using FluentFTP;
using Newtonsoft.Json.Linq;

namespace Business.Commons
{
    public class FTPServerBE
    {
        const string host = "ftp://203.0.113.10";
        const string username = "FTP_USERNAME_PLACEHOLDER";
        const string password = "FTP_PASSWORD_PLACEHOLDER";    

        /// <summary>
        /// It will upload report to the remote path and override the existing report
        /// if isReportOverwrite flag it true.
        /// If 'remotePath = null', the 'filePath' will be replaced as 'remotePath'. 
        /// If 'fileStream = null', the report will be uploaded from local path, 'filePath'.         
        /// </summary>
        private async Task<string> UploadReportToFTPServer(
                            string filePath,                              //Local report file path E.g. 'D:\report\3MonthlySalesMIS.pdf'
                            string remotePath,                            //Remote report file path E.g. '2025/Automation/EmpAttendanceMIS.pdf'                             
                            Stream fileStream = null,                     //stream of report file we want to upload to ftp server    
                            bool isReportOverwrite = false,               //flag for report override
                            Action<string, double> OnUploadProgress = null, //callback to update progress
                            Func<string> OnFileExist = null)              //Callback to get to report name
        {
            //check file exist in locol direcotry
            if (!File.Exists(filePath) && fileStream == null)
            {
                // The local file is only required when no stream is given; with a stream, filePath
                // may name a missing file.
                throw new Exception($"Report file '{filePath}' not found.");
            }

            //Connect to the ftp server
            using (FtpClient ftpClient = new FtpClient(host))
            {
                try
                {
                    ftpClient.Credentials = new System.Net.NetworkCredential(username, password);

                    //ftpClient connection
                    ftpClient.Connect();

                    //Check directory if exist
                    var directory = Path.GetDirectoryName(remotePath)?.Replace('\\', '/');
                    // Path.GetDirectoryName uses the local separator, so the result is turned back
                    // to '/' for the remote path, e.g. '2025/Automation/EmpAttendanceMIS.pdf'
                    // gives '2025/Automation'.
                    if (!ftpClient.DirectoryExists(directory))
                    {
                        ftpClient.CreateDirectory(directory);
                    }

                    //Loop for file exists and file name change callback invoke
                    while (ftpClient.FileExists(remotePath) && !isReportOverwrite)
                    {
                        // With overwrite off this loops until the callback returns a name not on
                        // the server; a callback that keeps returning an existing name never ends,
                        // and a null callback throws here.
                        remotePath = OnFileExist.Invoke();
                    }

                    //Set file replace
                    var existsMode = isReportOverwrite ? FtpRemoteExists.Overwrite : FtpRemoteExists.AddToEnd;

                    if (fileStream == null)
                    {
                        string fileName = Path.GetFileName(filePath);
                        //Upload the report from local machine to ftp server
                        ftpClient.UploadFile(filePath, remotePath, existsMode, false, FtpVerify.Retry);

                        //Closing FTP connection
                        ftpClient.Disconnect();

                        return $"File '{fileName}' uploaded successfully from the local path '{filePath}'.";
                    }

                    // A stream upload may come with no local path, so the name is only used to
                    // word the result message.
                    string streamFileName = string.IsNullOrEmpty(filePath) ? "" : Path.GetFileName(filePath);                    
                    //Upload the report from the stream
                    ftpClient.UploadStream(fileStream, remotePath, existsMode);

                    //Closing FTP connection
                    ftpClient.Disconnect();

                    return string.IsNullOrEmpty(streamFileName) ? "File uploaded successfully from stream." : $"File '{streamFileName}' uploaded successfully from stream.";
                }
                catch (Exception e)
                {
                    ftpClient.Disconnect();
                    // Rethrowing with 'throw e' resets the stack trace to this line.
                    throw e;
                }
            }
        }

        /// <summary>
        /// It will download the report from the remote path, and save this in local path
        /// </summary>
        public async Task<bool> DownloadFileWithProgress(string localFilePath, string remotePath, Action<double> onDownloadProgressUpdate)
        {
            // Check if the directory exists
            string directoryPath = Path.GetDirectoryName(localFilePath);
            // The local folder must already exist; it is not created here.
            if (!Directory.Exists(directoryPath))
                throw new DirectoryNotFoundException($"The directory '{directoryPath}' does not exist. Please provide a valid file path.");

            //Connect to ftp server
            using (FtpClient ftpClient = new FtpClient(host, username, password))
            {
                ftpClient.Connect();

                //Check if the specific report exist on the ftp server
                if (ftpClient.FileExists(remotePath))
                {
                    // Subscribe for download progress
                    ftpClient.DownloadFile(localFilePath, remotePath, FtpLocalExists.Resume, FtpVerify.Retry,
                        (ftpProgress) =>
                        {
                            //Progress callback
                            onDownloadProgressUpdate.Invoke(ftpProgress.Progress);
                        });

                    ftpClient.Disconnect();

                    return true;
                }

                ftpClient.Disconnect();
                // A missing remote file is reported by exception, so callers never receive false.
                throw new Exception("The specified file does not exist on the FTP server.");
            }
        }
    }
}
