using System.Configuration;
using System.IO.Compression;
using System.Windows.Forms;
using FluentFTP;
using WinUpdateApp;
using Xunit;

namespace ERP.Tests;

public class WinUpdateAppTests
{
    /// <summary>The update on the FTP server, laid out like the program's folder, is downloaded, unpacked and copied into the program's folder.</summary>
    [Fact]
    public async Task The_update_from_the_ftp_server_replaces_the_programs_files_and_folders()
    {
        string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
        string[] folders = ["images", "AttendanceMachine", "ItemPriceChangeService", "ReminderService", "XtraReportConverter48", "Sounds", "runtimes"];
        using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            foreach (var entry in folders.Select(o => o + "/file.txt").Append("version.txt"))
                using (var writer = new StreamWriter(archive.CreateEntry(entry).Open()))
                    writer.Write("update 2");
        var settings = ConfigurationManager.AppSettings;
        // A download left by an earlier run would be resumed, not fetched.
        if (Directory.Exists(settings["UpdateFolder"]))
            Directory.Delete(settings["UpdateFolder"], true);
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
        var helper = new WinDownloadHelper();
        string program = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        await helper.ReplaceFiles(await helper.DownloadFiles(progress), program);

        Assert.Equal("update 2", File.ReadAllText(Path.Combine(program, "version.txt")));
        Assert.All(folders, o => Assert.Equal("update 2", File.ReadAllText(Path.Combine(program, o, "file.txt"))));
    }
}
