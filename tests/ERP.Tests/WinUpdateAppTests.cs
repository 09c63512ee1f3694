using System.Configuration;
using System.IO.Compression;
using System.Windows.Forms;
using FluentFTP;
using WinUpdateApp;
using Xunit;

namespace ERP.Tests;

public class WinUpdateAppTests
{
    // The folders the replace step copies.
    private static readonly string[] Folders = ["images", "AttendanceMachine", "ItemPriceChangeService", "ReminderService", "XtraReportConverter48", "Sounds", "runtimes"];

    /// <summary>The update on the FTP server, laid out like the program's folder, is downloaded, unpacked and copied into the program's folder.</summary>
    [Fact]
    public async Task The_update_from_the_ftp_server_replaces_the_programs_files_and_folders()
    {
        Upload(Folders.Select(o => o + "/file.txt").Append("version.txt"));

        using var form = new Form();
        var progress = new ProgressBar();
        form.Controls.Add(progress);
        form.Show();
        var helper = new WinDownloadHelper();
        string program = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        await helper.ReplaceFiles(await helper.DownloadFiles(progress), program);

        Assert.Equal("update 2", File.ReadAllText(Path.Combine(program, "version.txt")));
        Assert.All(Folders, o => Assert.Equal("update 2", File.ReadAllText(Path.Combine(program, o, "file.txt"))));
    }

    /// <summary>
    /// The updater's last step starts the main program the build makes from the folder it updated (the one it runs from), and
    /// the updater closes. (Under Mono every program's process is named mono-sgen, so the close of the main program by its
    /// name before the replace finds none here.)
    /// </summary>
    [Fact]
    public void The_update_ends_by_starting_the_main_program_from_the_folder_it_updated()
    {
        // An update of the folders the replace step copies, empty: nothing in the updated folder (the test's own) changes.
        Upload(Folders.Select(o => o + "/"));

        // The updater's window updates the folder it runs from once loaded.
        using var updater = new frmWinUpdate();
        updater.Show();
        var main = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppMain.exe");
        System.Diagnostics.Process? started = null;
        UiSession.Until(() => (started = System.Diagnostics.Process.GetProcesses()
            .FirstOrDefault(o => File.Exists($"/proc/{o.Id}/cmdline") && File.ReadAllText($"/proc/{o.Id}/cmdline").Contains(main))) != null && updater.IsDisposed);
        started!.Kill();
    }

    /// <summary>The main program's update step fetches the updater from the update server its settings name.</summary>
    [Fact]
    public void The_main_program_downloads_the_updater_from_the_update_server_of_its_settings()
    {
        var settings = ConfigurationManager.AppSettings;
        string upload = Path.GetTempFileName();
        File.WriteAllText(upload, "updater 2");
        using (var ftp = new FtpClient(settings["UpdateHost"], settings["UpdateUser"], settings["UpdatePassword"]))
        {
            ftp.Connect();
            ftp.UploadFile(upload, "/ERPCoreUpdate/WinUpdateApp.exe", FtpRemoteExists.Overwrite, true);
        }
        // The updater is written to the folder the program runs in.
        string folder = Environment.CurrentDirectory;
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        try
        {
            AppServer.AppCode.AppHelper.DownloadWinUpdater();
            Assert.Equal("updater 2", File.ReadAllText("WinUpdateApp.exe"));
        }
        finally
        {
            Environment.CurrentDirectory = folder;
        }
    }

    /// <summary>Puts the update, a zip of the entries (the files holding "update 2"), on the FTP server.</summary>
    private static void Upload(IEnumerable<string> entries)
    {
        string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
        using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            foreach (var entry in entries)
                using (var writer = new StreamWriter(archive.CreateEntry(entry).Open()))
                    writer.Write(entry.EndsWith("/") ? "" : "update 2");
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
    }
}
