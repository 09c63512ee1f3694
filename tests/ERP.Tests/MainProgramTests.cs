using AppMain;
using AppServer.Commons;
using AppServer.License;
using Data;
using Data.Validation;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace ERP.Tests;

[Collection("database")]
public class MainProgramTests : IClassFixture<DatabaseFixture>, IDisposable
{
    // The signed-in user is the session layer's own: the next test's database does not hold it.
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    [Fact]
    public void This_machine_is_unlicensed_and_behind_the_check_the_main_window_builds_its_ribbon_whose_items_open_their_screens()
    {
        Assert.Equal(LicenseStatuses.NotRequestedYet, new LicenseHelper().licensedCheck().GetAwaiter().GetResult());

        UiSession.SignInAdministrator();
        UiSession.UseFormsContext();
        using var main = new frmDashBoard();
        main.Show();
        var ribbon = (RibbonControl)main.Controls.Find("ribbonControl", true)[0];
        UiSession.Until(() => ribbon.Pages.Count > 0 && ribbon.Items.OfType<BarButtonItem>().Any(o => o.Name == "frmBranchIndex"));

        ribbon.Items.OfType<BarButtonItem>().First(o => o.Name == "frmBranchIndex").PerformClick();
        UiSession.Until(() => main.MdiChildren.OfType<frmBranchIndex>().Any());
    }
}
