// Stand-in for the maker's licence server, which can't be had (see LicenseServerClient).
namespace LicenseServer;

/// <summary>A licence request of one machine as the licence server keeps it.</summary>
public class LicenseRecord
{
    public string DeviceId { get; set; }
    public string ClientName { get; set; }
    public string RequestedBy { get; set; }
    public string Email { get; set; }
    public string CellPhone { get; set; }
    public string CountryName { get; set; }
    public string MachineName { get; set; }
    public DateTime RequestDate { get; set; }
    public DateTime FromDate { get; set; }
    public DateTime ToDate { get; set; }
    public bool IsApproved { get; set; }
    public DateTime ApprovedDate { get; set; }
}
