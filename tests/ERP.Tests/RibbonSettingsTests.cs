using Data;
using Xunit;

namespace ERP.Tests;

/// <summary>The Settings jobs and the main program's own screens open from the ribbon.</summary>
[Collection("database")]
public class RibbonSettingsTests : IClassFixture<DatabaseFixture>, IDisposable
{
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    [Theory]
    [InlineData("frmSettings_PageGroup", "frmSettings")]
    [InlineData("frmAccountDefaultIndex", "frmAccountDefaultIndex")]
    [InlineData("frmCurrencyIndex", "frmCurrencyIndex")]
    [InlineData("frmTaxIndex", "frmTaxIndex")]
    [InlineData("frmQRDisplay", "frmQRDisplay")]
    [InlineData("frmItemPriceChanges", "frmItemPriceChanges")]
    [InlineData("frmRecycleBin", "frmRecycleBin")]
    [InlineData("frmNationalityIndex", "frmNationalityIndex")]
    [InlineData("frmUsersIndex", "frmUsersIndex")]
    [InlineData("frmPasswordChange", "frmPasswordChange")]
    [InlineData("frmMenuIndex", "frmMenuIndex")]
    [InlineData("frmUserTypeAuthentication", "frmUserTypeAuthentication")]
    public void Opens(string formId, string screen) => Ribbon.Opens(formId, screen);
}
