using Data;
using Xunit;

namespace ERP.Tests;

/// <summary>The HR & Payroll and HR Reports jobs open from the ribbon.</summary>
[Collection("database")]
public class RibbonHRTests : IClassFixture<DatabaseFixture>, IDisposable
{
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    [Theory]
    [InlineData("frmHRDictionaryTree_Department", "frmHRDictionaryTree")]
    [InlineData("frmHRDictionaryList_Profession", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_Skills", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_DocumentType", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_Allowance", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_Deduction", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_OnceOffAllowance", "frmHRDictionaryList")]
    [InlineData("frmHRDictionaryList_OnceOffDeduction", "frmHRDictionaryList")]
    [InlineData("frmEmpoyeeIndex", "frmEmpoyeeIndex")]
    [InlineData("frmSalaryElementIndex", "frmSalaryElementIndex")]
    [InlineData("frmSalaryOnceOffIndex_OnceOffAllowance", "frmSalaryOnceOffIndex")]
    [InlineData("frmSalaryOnceOffIndex_OnceOffDeduction", "frmSalaryOnceOffIndex")]
    [InlineData("frmSalaryCalculationIndex", "frmSalaryCalculationIndex")]
    [InlineData("frmSalaryDetailReport", "frmSalaryDetailReport")]
    [InlineData("frmSalaryMonthlyReport", "frmSalaryMonthlyReport")]
    [InlineData("frmAttendanceList", "frmAttendanceList")]
    [InlineData("frmAttendanceEmployeeList", "frmAttendanceEmployeeList")]
    [InlineData("frmTimeSheetEmployeeList", "frmTimeSheetEmployeeList")]
    [InlineData("frmAttendanceEmployeeReport", "frmAttendanceEmployeeReport")]
    [InlineData("frmAttendanceEmployeeSummary", "frmAttendanceEmployeeSummary")]
    [InlineData("frmShiftList", "frmShiftList")]
    [InlineData("frmVacationList", "frmVacationList")]
    [InlineData("frmVacationEmployeeIndex", "frmVacationEmployeeIndex")]
    [InlineData("frmVacationOrderList", "frmVacationOrderList")]
    [InlineData("frmVacationBalanceReport", "frmVacationBalanceReport")]
    [InlineData("frmReturnFromVacation", "frmReturnFromVacation")]
    [InlineData("frmVacationRedemption", "frmVacationRedemption")]
    [InlineData("frmEmployeeServiceEndList", "frmEmployeeServiceEndList")]
    [InlineData("frmDocumentList", "frmDocumentList")]
    [InlineData("frmSalaryOnceOffDetails", "frmSalaryOnceOffDetails")]
    [InlineData("frmVacationSummaryBalance", "frmVacationSummaryBalance")]
    [InlineData("frmReturnFromVacationReport", "frmReturnFromVacationReport")]
    [InlineData("frmVacationRequestList", "frmVacationRequestList")]
    [InlineData("frmAttendanceShiftEmployee", "frmAttendanceShiftEmployee")]
    [InlineData("frmDocumentReport", "frmDocumentReport")]
    [InlineData("frmEmployeeRequestPropertyList", "frmEmployeeRequestPropertyList")]
    [InlineData("frmEmployeeRequestList", "frmEmployeeRequestList")]
    public void Opens(string formId, string screen) => Ribbon.Opens(formId, screen);
}
