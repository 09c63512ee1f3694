using Data;
using Xunit;

namespace ERP.Tests;

/// <summary>The Accounts, Cost Center, account allocation and Accounting Reports jobs open from the ribbon.</summary>
[Collection("database")]
public class RibbonAccountsTests : IClassFixture<DatabaseFixture>, IDisposable
{
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    [Theory]
    [InlineData("frmAccountIndex", "frmAccountIndex")]
    [InlineData("frmBankIndex", "frmBankIndex")]
    [InlineData("frmOpeningBalance", "frmOpeningBalance")]
    [InlineData("frmPostIndex", "frmPostIndex")]
    [InlineData("frmEntryVoucher", "frmEntryVoucher")]
    [InlineData("frmReceiveVoucher", "frmVoucher")]
    [InlineData("frmPaymentVoucher", "frmVoucher")]
    [InlineData("frmVoucherIndex", "frmVoucherindex")]
    [InlineData("frmVoucherPropertyIndex", "frmVoucherPropertyIndex")]
    [InlineData("frmTemplateIndex", "frmTemplateIndex")]
    [InlineData("frmChequesIndex", "frmChequesIndex")]
    [InlineData("CustSuppIndex", "frmCustSuppIndex")]
    [InlineData("frmsupplierIndex", "frmCustSuppIndex")]
    [InlineData("frmRepresentativeList", "frmRepresentativeList")]
    [InlineData("frmCostCenterIndex", "frmCostCenterIndex")]
    [InlineData("frmCostCenterReport", "frmCostCenterReport")]
    [InlineData("frmCostCenterTrialBalance", "frmCostCenterTrialBalance")]
    [InlineData("frmCostCenterAccountReport", "frmCostCenterAccountReport")]
    [InlineData("frmCostCenterItemSummary", "frmCostCenterItemSummary")]
    [InlineData("frmProjectsReport", "frmCostCenterReport")]
    [InlineData("frmInstallmentList", "frmInstallmentList")]
    [InlineData("frmAccountAllocationIndex", "frmAccountAllocationIndex")]
    [InlineData("frmTrialBalance", "frmTrialBalance")]
    [InlineData("frmTeacher", "frmTeacher")]
    [InlineData("frmCustomerSupplierBalance", "frmCustomerSupplierBalance")]
    [InlineData("frmDashboardAccounts", "frmDashboardAccounts")]
    [InlineData("frmDashboardVoucher", "frmDashboardVoucher")]
    [InlineData("frmGeneralLedger", "frmGeneralLedger")]
    [InlineData("frmBalanceSheet", "frmBalanceSheet")]
    [InlineData("frmBalanceSheet_IncomeStatement", "frmBalanceSheet")]
    [InlineData("frmAccountAgingReport", "frmAccountAgingReport")]
    [InlineData("frmCashFlow", "frmCashFlow")]
    [InlineData("frmVoucherFollowupReport", "frmVoucherFollowupReport")]
    [InlineData("frmUserTracker", "frmUserTracker")]
    [InlineData("frmSearch", "frmSearch")]
    [InlineData("frmReconciliationIndex", "frmReconciliationIndex")]
    [InlineData("frmReconciliation", "frmReconciliation")]
    [InlineData("frmTaxReturnTotal", "frmTaxReturnTotal")]
    [InlineData("frmItemTaxReturn", "frmItemMovementDetails")]
    public void Opens(string formId, string screen) => Ribbon.Opens(formId, screen);
}
