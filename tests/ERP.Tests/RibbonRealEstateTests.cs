using Data;
using Xunit;

namespace ERP.Tests;

/// <summary>The Real Estate, Maintenance and School jobs open from the ribbon.</summary>
[Collection("database")]
public class RibbonRealEstateTests : IClassFixture<DatabaseFixture>, IDisposable
{
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    [Theory]
    [InlineData("frmRealEstateList", "frmRealEstateList")]
    [InlineData("frmRealEstateUnitList", "frmRealEstateUnitList")]
    [InlineData("frmRealEstateTemplateIndex", "frmRealEstateTemplateIndex")]
    [InlineData("frmClassificationList_Unit", "frmClassificationList")]
    [InlineData("frmClassificationList_UnitFeature", "frmClassificationList")]
    [InlineData("frmLandlordList", "frmRepresentativeList")]
    [InlineData("frmLeaseList", "frmLeaseList")]
    [InlineData("frmLeaseItem", "frmLeaseItem")]
    [InlineData("frmHRDictionaryList_LeaseAdditionalFee", "frmHRDictionaryList")]
    [InlineData("frmLeaseList_report", "frmLeaseList")]
    [InlineData("frmRealEstateUnitList_report", "frmRealEstateUnitList")]
    [InlineData("frmLeaseVoucherReport", "frmLeaseVoucherReport")]
    [InlineData("frmDashboardRealestate", "frmDashboardRealestate")]
    [InlineData("frmMaintenancekind", "frmMaintenanceModuleIndex")]
    [InlineData("frmMaintenanceElement", "frmMaintenanceModuleIndex")]
    [InlineData("frmMaintenancePart", "frmMaintenanceModuleIndex")]
    [InlineData("frmMaintenanceModel", "frmMaintenanceModuleIndex")]
    [InlineData("frmMaintenanceDefective", "frmMaintenanceModuleIndex")]
    [InlineData("frmSender", "frmRepresentativeList")]
    [InlineData("frmReceiver", "frmRepresentativeList")]
    [InlineData("frmMaintenanceContractProperties", "frmMaintenanceContractProperties")]
    [InlineData("frmMaintenanceRequestProperties", "frmMaintenanceRequestProperties")]
    [InlineData("frmMaintenanceJobProperties", "frmMaintenanceJobProperties")]
    [InlineData("frmMaintenanceContractList", "frmMaintenanceContractList")]
    [InlineData("frmContractCancel", "frmContractCancel")]
    [InlineData("frmContractCancelList", "frmContractCancelList")]
    [InlineData("frmMaintenanceRequestList", "frmMaintenanceRequestList")]
    [InlineData("frmMaintenanceStages", "frmMaintenanceStages")]
    [InlineData("frmMaintenanceJobs", "frmMaintenanceJobs")]
    [InlineData("frmBusList", "frmBusList")]
    [InlineData("frmGradeFeeList", "frmGradeFeeList")]
    [InlineData("frmEnrollmentList", "frmEnrollmentList")]
    [InlineData("frmEnrollmentItem", "frmEnrollmentItem")]
    public void Opens(string formId, string screen) => Ribbon.Opens(formId, screen);
}
