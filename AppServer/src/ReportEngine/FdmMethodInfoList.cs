namespace AppServer.ReportEngine;

/// <summary>
/// The data routine behind each report screen the report engine can print from a menu entry:
/// the FDM class (by its simple name) and its method taking that class's Search.
/// </summary>
public class FdmMethodInfoList
{
    public class FdmMethodInfo(string fdmClassName, string methodName)
    {
        public string FdmClassName { get; } = fdmClassName;
        public string MethodName { get; } = methodName;
    }

    private static readonly Dictionary<string, FdmMethodInfo> _list = new()
    {
        ["frmTrialBalance"] = new("TeacherFDM", "GetTrialBalanceBy"),
        ["frmGeneralLedger"] = new("TeacherFDM", "GetGeneralLedgerBy"),
        ["frmBalanceSheet"] = new("TeacherFDM", "GetBalanceSheet"),
        ["frmCustomerSupplierBalance"] = new("TeacherFDM", "GetCustomerSupplierBalanceBy"),
        ["frmCostCenterTrialBalance"] = new("TeacherFDM", "GetCostCenterTrialBalanceBy"),
        ["frmTaxReturnTotal"] = new("TeacherFDM", "GetTaxReturnTotalBy"),
        ["frmContactReport"] = new("TeacherFDM", "GetContactBy"),
        ["frmAccountAgingReport"] = new("AccountFDM", "GetAccountAgingReportBy"),
        ["frmCashFlow"] = new("CashFlowFDM", "GetCashFlowAsync"),
        ["frmVoucherFollowupReport"] = new("VoucherFollowupFDM", "GetVoucherFollowupBy"),
        ["frmItemMovement"] = new("InvoiceFDM", "GetItemMovementBy"),
        ["frmItemMovementSummary"] = new("InvoiceFDM", "GetItemMovementSummaryBy"),
        ["frmGeneralInventory"] = new("InvoiceFDM", "GetGeneralInventory"),
        ["frmInvoicePaymentSummary"] = new("InvoiceFDM", "GetInvoicePaymentSummary"),
        ["frmItemAnalysis"] = new("InvoiceFDM", "GetItemAnalysis"),
        ["frmOrderWorksheet"] = new("OrderFDM", "GetOrderWorksheetBy"),
        ["frmOrderCanceledList"] = new("OrderFDM", "GetOrderCanceledListBy"),
        ["frmSalaryMonthlyReport"] = new("SalaryCalculationFDM", "GetSalaryMonthlyReport"),
        ["frmVacationSummaryBalance"] = new("VacationOrderFDM", "GetVacationSummaryBalanceBy"),
        ["frmDepreciationReport"] = new("DepreciationFDM", "GetDepreciationReport"),
        ["frmDocumentReport"] = new("DocumentFDM", "GetDocumentListBy"),
    };

    /// <summary>The routine of the screen; both names are null for a screen with none.</summary>
    public FdmMethodInfo GetFdmMethodBymainFormName(string formName) =>
        formName != null && _list.TryGetValue(formName, out var info) ? info : new FdmMethodInfo(null, null);
}
