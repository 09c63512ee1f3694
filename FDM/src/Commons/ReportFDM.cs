/*
 * Manages the print layouts of forms in the database and exchanges layout files with an FTP server
 * through FluentFTP. Layouts are validated and numbered before saving, either one at a time or as
 * a list in which only one default per form, mode and property survives. On the server each form
 * has a folder, with a subfolder per mode, holding .repx files. Listing a form's folder stores
 * that folder in _onlineFolder, and previewing or downloading a listed file reads from it, so a
 * listing must come first; each server call opens its own connection and disposes it when done.
 */
using System.Configuration;
using Business;
using Data.DAO.Commons;
using Data.VO.Commons;
using Data.VO.Store;
using FluentFTP;

namespace FDM.Commons;

/// <summary>
/// The print layouts of the forms, and the layouts shared on the online report server (an FTP
/// server: ReportFtpHost, ReportFtpUser, ReportFtpPassword in the program's config).
/// </summary>
public class ReportFDM : FDMBase
{
    private readonly ReportDAO _dao = new();
    // The server folder of the last online listing, where its files are read from.
    private string _onlineFolder;

    public Task<IList<ReportVO>> GetReportsBy(string formID, string mode, Guid? propertyId) => _dao.GetReportsBy(formID, mode, propertyId);

    public Task<ReportVO> GetReportBy(Guid id) => _dao.GetBy<ReportVO>(id);

    public async Task<string> Persist(ReportVO report)
    {
        // Validation runs before numbering, so a report missing its form or both names is refused
        // without asking for a number.
        Validate(report);
        if (report.Number == 0)
            report.Number = await _dao.GetNextUniqueNumber(report);
        return await _dao.PersistAsync(report);
    }

    public async Task<string> Persist(IList<ReportVO> reports)
    {
        // One number is fetched for the whole list and counted up for each report that has none:
        // with a next number of 15, three new reports get 15, 16 and 17, while numbered ones keep
        // theirs.
        int number = await _dao.GetNextUniqueNumber(new ReportVO());
        foreach (var report in reports)
        {
            Validate(report);
            if (report.Number == 0)
                report.Number = number++;
        }
        // One layout of a form is the default one.
        foreach (var group in reports.Where(o => o.IsDefault).GroupBy(o => (o.FormID, o.Mode, o.PropertyId)))
            foreach (var report in group.Skip(1))
                report.IsDefault = false;
        // By now, among defaults sharing FormID, Mode and PropertyId, the first in list order kept
        // IsDefault and the rest were cleared, so two defaults for the same form and mode leave
        // only the earlier one default.
        return await _dao.PersistList(reports);
    }

    private static void Validate(ReportVO report)
    {
        // A layout needs a form and at least one of its two names; a copies count of zero or below
        // becomes one instead of raising an error.
        if (string.IsNullOrEmpty(report.FormID))
            throw new BEException("FormID", BEException.MessageNumber.FieldIsRequired);
        if (string.IsNullOrWhiteSpace(report.LocalName) && string.IsNullOrWhiteSpace(report.EnglishName))
            throw new BEException("", BEException.MessageNumber.NameIsEmpty);
        if (report.CopiesNumber < 1)
            report.CopiesNumber = 1;
    }

    public Task<string> Delete(ReportVO report) => _dao.DeleteAsync(report);

    #region Online report server

    private static FtpClient Connect()
    {
        var settings = ConfigurationManager.AppSettings;
        // The host comes from ReportFtpHost, with a fixed fallback address; credentials are set
        // only when ReportFtpUser is filled, with ReportFtpPassword as its password.
        var client = new FtpClient(settings["ReportFtpHost"] ?? "ftp://203.0.113.10");
        if (!string.IsNullOrEmpty(settings["ReportFtpUser"]))
            client.Credentials = new System.Net.NetworkCredential(settings["ReportFtpUser"], settings["ReportFtpPassword"]);
        client.Connect();
        return client;
    }

    /// <summary>
    /// Form "Sales" with mode "Cash" gives /Reports/Sales/Cash; an empty mode gives /Reports/Sales.
    /// </summary>
    private static string Folder(string formID, string mode) =>
        string.IsNullOrEmpty(mode) ? $"/Reports/{formID}" : $"/Reports/{formID}/{mode}";

    /// <summary>The layouts the server holds for the form.</summary>
    public IList<OnlineReportVO> GetOnlineReportBy(string formID, string mode)
    {
        // The folder is stored before connecting, so it is set even when the folder turns out to
        // be missing and an empty list is returned.
        _onlineFolder = Folder(formID, mode);
        using var client = Connect();
        if (!client.DirectoryExists(_onlineFolder))
            return new List<OnlineReportVO>();
        // Only plain files are listed, sorted by name; subfolders such as the mode folders are
        // left out.
        return client.GetListing(_onlineFolder)
            .Where(o => o.Type == FtpObjectType.File)
            .Select(o => new OnlineReportVO { Name = o.Name, Size = o.Size, Modified = o.Modified })
            .OrderBy(o => o.Name)
            .ToList();
    }

    /// <summary>Puts the layout of the report on the server (refused when one of its name is there, unless overwriting).</summary>
    public string UploadReport(ReportVO report, Stream layout, bool isReportOverwrite)
    {
        byte[] content;
        // The content comes from the given stream, read from its start, else from the report's
        // stored bytes, else from the file at ReportPath; with none of these the upload is refused
        // with EmptyEntity.
        if (layout != null)
        {
            using var copy = new MemoryStream();
            layout.Position = 0;
            layout.CopyTo(copy);
            content = copy.ToArray();
        }
        else if (report.ReportFile != null)
            content = report.ReportFile;
        else if (!string.IsNullOrEmpty(report.ReportPath) && File.Exists(report.ReportPath))
            content = File.ReadAllBytes(report.ReportPath);
        else
            throw new BEException(report.Name, BEException.MessageNumber.EmptyEntity);

        // Without a name, the form's ID names the file: form "Sales", mode "Cash" and no name
        // upload to /Reports/Sales/Cash/Sales.repx.
        string fileName = (string.IsNullOrEmpty(report.Name) ? report.FormID : report.Name) + ".repx";
        string remotePath = Folder(report.FormID, report.Mode) + "/" + fileName;
        using var client = Connect();
        // The existence check is made here, so the upload itself always overwrites; its last
        // argument makes FluentFTP create any missing folders on the path.
        if (!isReportOverwrite && client.FileExists(remotePath))
            throw new BEException(fileName, BEException.MessageNumber.NameIsExist);
        using var stream = new MemoryStream(content);
        client.UploadStream(stream, remotePath, FtpRemoteExists.Overwrite, true);
        return $"{fileName} has been uploaded";
    }

    /// <summary>
    /// Reads the listed file from the folder of the last listing, passing progress on as a
    /// percentage, and throws IOException when FluentFTP reports the download as not done.
    /// </summary>
    private byte[] Download(OnlineReportVO onlineReport, Action<double> progress)
    {
        if (_onlineFolder == null)
            throw new InvalidOperationException("List the online reports first");
        using var client = Connect();
        using var stream = new MemoryStream();
        if (!client.DownloadStream(stream, _onlineFolder + "/" + onlineReport.Name, 0, p => progress?.Invoke(p.Progress)))
            throw new IOException($"{onlineReport.Name} could not be downloaded");
        return stream.ToArray();
    }

    /// <summary>The layout of the online report, to preview.</summary>
    public Stream GetReportPreview(OnlineReportVO onlineReport, Action<double> progress)
    {
        // The whole file is downloaded into memory before the stream is handed back.
        return new MemoryStream(Download(onlineReport, progress));
    }

    /// <summary>
    /// Stores the online layout as a print layout of the form: it replaces the layout of the same
    /// name when overwriting, else it is added (under a numbered name when the name is taken).
    /// </summary>
    public async Task<string> DownloadOnlineReport(OnlineReportVO onlineReport, IList<ReportVO> reportList, string mode,
        Action<double> progress, bool overWriteReport)
    {
        byte[] content = Download(onlineReport, progress);
        string name = onlineReport.NameWithoutExtension;
        // With no layouts in the list, the form ID is taken from the stored folder:
        // "/Reports/Sales/Cash".Split('/') gives "", "Reports", "Sales" and "Cash", so index 2 is
        // Sales.
        string formID = reportList.FirstOrDefault()?.FormID ?? _onlineFolder.Split('/')[2];
        // Overwriting only replaces a stored layout (one with a non-empty Id) of the same name;
        // otherwise, or when none matches, a new layout is made.
        var report = overWriteReport ? reportList.FirstOrDefault(o => o.Name == name && o.Id != Guid.Empty) : null;
        if (report == null)
        {
            string unique = name;
            // A taken name gets a counter starting at two: with "Invoice" and "Invoice (2)" in the
            // list, the new layout is named "Invoice (3)".
            for (int i = 2; reportList.Any(o => o.Name == unique); i++)
                unique = $"{name} ({i})";
            report = new ReportVO { FormID = formID, Mode = mode, CopiesNumber = 1, LocalName = unique, EnglishName = unique };
        }
        // The downloaded bytes go into ReportFile and the report is saved through Persist, so it
        // is validated and numbered like a layout saved from the form.
        report.ReportFile = content;
        report.SaveReportServer = true;
        await Persist(report);
        return $"{onlineReport.Name} has been downloaded as {report.Name}";
    }

    #endregion
}
