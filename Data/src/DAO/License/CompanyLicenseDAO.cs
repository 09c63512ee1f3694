using Data.VO.License;
using LicenseServer;

namespace Data.DAO.License;

/// <summary>
/// The licence requests of the machines, as the maker's licence server keeps them (reached
/// through its stand-in in stubs/LicenseServer, which refuses every request).
/// </summary>
public class CompanyLicenseDAO : RepositoryBase
{
    private readonly LicenseServerClient _server = new();

    /// <summary>The licence of the device, or null when the server holds none.</summary>
    public CompanyLicenseVO getLicenseInfo(string deviceId)
    {
        var record = _server.FindLicense(deviceId);
        return record == null ? null : ToVO(record);
    }

    /// <summary>The requests of the device (every device when empty) made in the period, by status.</summary>
    public IList<CompanyLicenseVO> getBy(string deviceId, DateTime from, DateTime to, CompanyLicenseVO.ApprovedStatuses status)
    {
        bool? approved = status switch
        {
            CompanyLicenseVO.ApprovedStatuses.Approved => true,
            CompanyLicenseVO.ApprovedStatuses.NotApproved => false,
            _ => null
        };
        return _server.FindRequests(deviceId, from, to, approved).Select(ToVO).ToList();
    }

    /// <summary>Sends a request (or, when approved, its approval) to the licence server.</summary>
    public string Persist(CompanyLicenseVO company)
    {
        var record = ToRecord(company);
        if (company.IsApproved)
        {
            _server.Approve(record);
            return $"The licence of {company.ClientName} has been approved";
        }
        _server.SubmitRequest(record);
        return $"The licence request of {company.ClientName} has been sent";
    }

    public string Delete(CompanyLicenseVO company)
    {
        _server.Remove(ToRecord(company));
        return $"The licence of {company.ClientName} has been deleted";
    }

    private static CompanyLicenseVO ToVO(LicenseRecord record) => new()
    {
        DeviceId = record.DeviceId,
        ClientName = record.ClientName,
        RequestedBy = record.RequestedBy,
        Email = record.Email,
        CellPhone = record.CellPhone,
        CountryName = record.CountryName,
        MachineName = record.MachineName,
        FromDate = record.FromDate,
        ToDate = record.ToDate,
        IsApproved = record.IsApproved,
        ApprovedDate = record.ApprovedDate,
    };

    private static LicenseRecord ToRecord(CompanyLicenseVO company) => new()
    {
        DeviceId = company.DeviceId,
        ClientName = company.ClientName,
        RequestedBy = company.RequestedBy,
        Email = company.Email,
        CellPhone = company.CellPhone,
        CountryName = company.CountryName,
        MachineName = company.MachineName,
        RequestDate = DateTime.Now,
        FromDate = company.FromDate,
        ToDate = company.ToDate,
        IsApproved = company.IsApproved,
        ApprovedDate = company.ApprovedDate,
    };
}
