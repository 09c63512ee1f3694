/*
 * On this machine no licence info is held for the test device id, and persisting a licence request
 * is refused with LicenseRefusedException.
 */
using Data.DAO.License;
using Data.VO.License;
using LicenseServer;
using Xunit;

namespace ERP.Tests;

public class LicenseTests
{
    [Fact]
    public void This_machine_holds_no_licence_and_its_licence_request_is_refused()
    {
        var dao = new CompanyLicenseDAO();
        Assert.Null(dao.getLicenseInfo("test-device"));

        var request = new CompanyLicenseVO { DeviceId = "test-device", ClientName = "Test", RequestedBy = "tester", FromDate = DateTime.Today, ToDate = DateTime.Today.AddDays(30) };
        Assert.Throws<LicenseRefusedException>(() => dao.Persist(request));
    }
}
