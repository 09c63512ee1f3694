using Data;
using Xunit;

namespace ERP.Tests;

/// <summary>The CRM, Fixed Asset and Construction jobs open from the ribbon.</summary>
[Collection("database")]
public class RibbonCrmTests : IClassFixture<DatabaseFixture>, IDisposable
{
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    [Theory]
    [InlineData("frmTaskList", "frmTaskList")]
    [InlineData("frmTaskEventList", "frmTaskEventList")]
    [InlineData("frmTaskTypeList", "frmHRDictionaryList")]
    [InlineData("frmTaskEventDashboard", "frmTaskEventDashboard")]
    [InlineData("frmFixedAssetIndex", "frmFixedAssetIndex")]
    [InlineData("frmAssetsDepreciationCalc", "frmAssetsDepreciationCalc")]
    [InlineData("frmAmortizationIndex", "frmAmortizationIndex")]
    [InlineData("frmAmortizationDepreciationCalc", "frmAmortizationDepreciationCalc")]
    [InlineData("frmDepreciationReport", "frmDepreciationReport")]
    [InlineData("frmProjectList", "frmProjectList")]
    public void Opens(string formId, string screen) => Ribbon.Opens(formId, screen);
}
