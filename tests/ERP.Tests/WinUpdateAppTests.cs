using System.Configuration;
using System.IO.Compression;
using System.Windows.Forms;
using FluentFTP;
using WinUpdateApp;
using Xunit;

namespace ERP.Tests;

public class WinUpdateAppTests
{
    [Fact]
    public async Task DownloadFiles_fetches_the_update_zip_from_the_ftp_server_and_unpacks_it()
    {
        string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
        using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
        using (var writer = new StreamWriter(archive.CreateEntry("version.txt").Open()))
            writer.Write("update 2");
        var settings = ConfigurationManager.AppSettings;
        using (var ftp = new FtpClient(settings["UpdateHost"], settings["UpdateUser"], settings["UpdatePassword"]))
        {
            ftp.Connect();
            ftp.UploadFile(zip, "/ERPCoreUpdate/ERP64.zip", FtpRemoteExists.Overwrite, true);
            ftp.UploadFile(zip, "/ERPCoreUpdate/ERP32.zip", FtpRemoteExists.Overwrite, true);
        }

        using var form = new Form();
        var progress = new ProgressBar();
        form.Controls.Add(progress);
        form.Show();
        string extractFolder = await new WinDownloadHelper().DownloadFiles(progress);

        Assert.Equal("update 2", File.ReadAllText(Path.Combine(extractFolder.Replace('\\', '/'), "version.txt")));
    }
}
