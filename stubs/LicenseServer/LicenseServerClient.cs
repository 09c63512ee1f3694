// Stand-in for the maker's licence server, which can't be had. It always refuses: it holds no
// licence for any device, and it accepts no request, approval or removal, so nothing it answers
// can pass the program's licence check.
namespace LicenseServer;

/// <summary>The licence server as the program reaches it.</summary>
public class LicenseServerClient
{
    // The server's register of licences; a refused request never enters it.
    private static readonly IReadOnlyList<LicenseRecord> _licenses = Array.Empty<LicenseRecord>();

    /// <summary>The licence held for the device, or null when there is none.</summary>
    public LicenseRecord FindLicense(string deviceId) =>
        _licenses.FirstOrDefault(o => o.DeviceId == deviceId);

    /// <summary>The requests of the device (any device when empty) made in the period.</summary>
    public IList<LicenseRecord> FindRequests(string deviceId, DateTime from, DateTime to, bool? isApproved) =>
        _licenses.Where(o => (string.IsNullOrEmpty(deviceId) || o.DeviceId == deviceId)
                && o.RequestDate.Date >= from.Date && o.RequestDate.Date <= to.Date
                && (isApproved == null || o.IsApproved == isApproved))
            .ToList();

    public void SubmitRequest(LicenseRecord request) =>
        throw new LicenseRefusedException($"The licence server did not accept the request of device {request.DeviceId}.");

    public void Approve(LicenseRecord request) =>
        throw new LicenseRefusedException($"The licence server did not accept the approval for device {request.DeviceId}.");

    public void Remove(LicenseRecord request) =>
        throw new LicenseRefusedException($"The licence server holds no licence for device {request.DeviceId}.");
}
