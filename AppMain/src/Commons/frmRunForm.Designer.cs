using System;
using AccountsProj.Store;
using AccountsProj.Store.Manufacturing;
using AccountsProj.Store.Reports;
using AppMain.Admin;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.CommForms;
using AppServer.Commons.Documents;
using AppServer.Commons.PaymentMachines;
using AppServer.Commons.School;
using AppServer.DashBoard;
using AppServer.Reports;
using Data.DAO.Accounts;
using Data.DAO.Commons;
using Data.DAO.RealEstate;
using Data.DAO.School;
using Data.DAO.Store;
using Data.DAO.Store.Manufacturing;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using static Data.VO.HR.HRDictionaryVO;
using Data.VO.HR.Salary;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.School;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;
using Data.VO.Store.StockTransfer;
using HRApp.Common;
using HRApp.Vacation;
using MaintenanceApp.MaintenanceContract;
using MaintenanceApp.MaintenanceJob;
using MaintenanceApp.MaintenanceModules;
using MaintenanceApp.MaintenanceRequest;
using RealEstateApp.Common;
using RealEstateApp.Leases;
using RealEstateApp.RealEstates;
using RealEstateApp.RealEstateUnit;

namespace AppMain.Commons
{
    public class frmRunForm : AppFormBase
    {
        
        public async void ShowForm(string formName, System.Windows.Forms.Form mainForm, Guid propertyId = new Guid())
        {
            
            MdiParent = mainForm;
            Width = mainForm.Width;
            Height = mainForm.Height;
            switch (formName)
            {
                case "None":
                    break;

                case "frmManufacturingProperties":
                    ShowReportIndex<frmManufacturingProperties>();
                    break;
                case "frmDiscountList":
                    ShowReportIndex<AccountsProj.Common.frmDiscountList>();
                    break;
                case "frmItemPriceChanges":
                    ShowReportIndex<AccountsProj.Store.Imports.frmItemPriceChanges>();
                    break;
                case "frmPaymentMachines":
                    ShowReportIndex<AppServer.Commons.PaymentMachines.frmPaymentMachines>();
                    break;
                case "frmEmployeeRequestList":
                    ShowReportIndex<HRApp.Common.frmEmployeeRequestList>();
                    break;
                case "frmDashboardRealestate":
                    OpenForm(new RealEstateApp.Dashboard.frmDashboardRealestate(), false, false, true, true, null, true, true);
                    break;
                case "frmDashboardOrders":
                    OpenForm(new AccountsProj.Orders.Reports.frmDashboardOrders(), false, false, true, true, null, true, true);
                    break;
                case "frmDashboardInvoices":
                    OpenForm(new AccountsProj.Store.Dashboard.frmDashboardInvoices(), false, false, true, true, null, true, true);
                    break;
                case "frmDashboardInventory":
                    OpenForm(new AccountsProj.Store.Dashboard.frmDashboardInventory(), false, false, true, true, null, true, true);
                    break;
                case "frmDashboardAccounts":
                    OpenForm(new AccountsProj.Accounts.Dashboard.frmDashboardAccounts(), false, false, true, true, null, true, true);
                    break;
                case "frmDashboardVoucher":
                    OpenForm(new AccountsProj.Accounts.Dashboard.frmDashboardVoucher(), false, false, true, true, null, true, true);
                    break;
                case "DeliveryNotesSource":
                    new AccountsProj.Store.Reports.frmConvertedInvoice().ReportShow(InvoiceVO.Kinds.DeliveryNotes);
                    break;
                case "GoodsReceiptNoteSource":
                    new AccountsProj.Store.Reports.frmConvertedInvoice().ReportShow(InvoiceVO.Kinds.GoodsReceiptNote);
                    break;
                case "frmOrderWorksheet":
                    ShowReportIndex<AccountsProj.Orders.frmOrderWorksheet>();
                    break;
                case "frmRawItemReport":
                    ShowReportIndex<AccountsProj.Store.Manufacturing.frmRawItemReport>();
                    break;
                case "frmManufacturingStageList":
                    ShowReportIndex<AccountsProj.Store.Manufacturing.frmManufacturingStageList>();
                    break;
                case "frmGradeFeeList":
                    new frmGradeFeeList().ReportShow(GradeFeeVO.Kinds.Enroll);
                    break;
                case "PricePlanList":
                    new frmGradeFeeList().ReportShow(GradeFeeVO.Kinds.Pricing);
                    break;
                case "frmBusList":
                    ShowReportIndex<SchoolApp.Enrollment.frmBusList>();
                    break;
                case "frmEnrollmentList":
                    ShowReportIndex<SchoolApp.Enrollment.frmEnrollmentList>();
                    break;
                case "frmCustomerSupplierBalance":
                    ShowReportIndex<AccountsProj.Accounts.Reports.frmCustomerSupplierBalance>();
                    break;
                case "frmCashFlow":
                    ShowReportIndex<AccountsProj.Accounts.Reports.frmCashFlow>();
                    break;
                case "frmEmployeeServiceEndList":
                    ShowReportIndex<HRApp.Common.frmEmployeeServiceEndList>();
                    break;
                case "frmRequestTracking":
                    ShowReportIndex<AccountsProj.Orders.Reports.frmRequestTracking>();
                    break;
                case "frmSearch":
                    ShowReportIndex<AccountsProj.Common.frmSearch>();
                    break;

                case "frmAppointmentList":
                    ShowReportIndex<AppServer.Commons.Appointment.frmAppointmentList>();
                    break;

                case "frmVacationRequestList":
                    ShowReportIndex<HRApp.Vacation.frmVacationRequestList>();
                    break;
                case "frmReturnFromVacationReport":
                    ShowReportIndex<HRApp.Vacation.Reports.frmReturnFromVacationReport>();
                    break;
                case "frmVacationRedemption":
                    var vacationRedemption = new HRApp.Vacation.frmVacationRedemption();
                    vacationRedemption.Show(Guid.Empty);
                    break;
                case "frmEmployeeRequestPropertyList":
                    ShowReportIndex<HRApp.Common.frmEmployeeRequestPropertyList>();
                    break;
                case "frmVacationSummaryBalance":
                    ShowReportIndex<HRApp.Vacation.Reports.frmVacationSummaryBalance>();
                    break;

                case "frmSalaryOnceOffDetails":
                    ShowReportIndex<HRApp.Salary.frmSalaryOnceOffDetails>();
                    break;
                case "frmContractCancelList":
                    ShowReportIndex<MaintenanceApp.MaintenanceContract.frmContractCancelList>();
                    break;
                case "frmVacationBalanceReport":
                    ShowReportIndex<HRApp.Vacation.frmVacationBalanceReport>();
                    break;
                case "frmVacationOrderList":
                    ShowReportIndex<HRApp.Vacation.frmVacationOrderList>();
                    break;
                case "frmVacationEmployeeIndex":
                    ShowReportIndex<HRApp.Vacation.frmVacationEmployeeIndex>();
                    break;
                case "frmVacationList":
                    ShowReportIndex<HRApp.Vacation.frmVacationList>();
                    break;
                case "frmLoyaltyPointReport":
                    ShowReportIndex<AccountsProj.PointOfSale.LoyaltyPoints.frmLoyaltyPointReport>();
                    break;
                case "frmAttendanceEmployeeSummary":
                    ShowReportIndex<HRApp.Attendance.Reports.frmAttendanceEmployeeSummary>();
                    break;
                case "frmAttendanceShiftEmployee":
                    var frmAttendanceShiftEmployee = new HRApp.Attendance.Reports.frmAttendanceShiftEmployee();
                    frmAttendanceShiftEmployee.Show();
                    break;
                case "frmShiftList":
                    var frmShiftList = new HRApp.Attendance.frmShiftList();
                    frmShiftList.Show();
                    break;
                case "frmGeneralItemUnitsReport":
                    ShowReportIndex<frmGeneralItemUnitsReport>();
                    break;
                case "frmItemExpiryDateReport":
                    ShowReportIndex<frmItemExpiryDateReport>();
                    break;
                case "frmOrderItemStatus":
                    new AccountsProj.Orders.Reports.frmOrderItemStatus().ReportShowDialog(OrderItemVO.ReportModes.StatusReport);
                    break;
                case "frmOrderItemReport":
                    new AccountsProj.Orders.Reports.frmOrderItemStatus().ReportShowDialog(OrderItemVO.ReportModes.Details);
                    break;
                case "frmAttendanceEmployeeReport":
                    ShowReportIndex<HRApp.Attendance.Reports.frmAttendanceEmployeeReport>();
                    break;
                case "frmReconciliation":
                    ShowReportIndex<AccountsProj.Accounts.BankReconciliation.frmReconciliation>();
                    break;
                case "frmReconciliationIndex":
                    ShowReportIndex<AccountsProj.Accounts.BankReconciliation.frmReconciliationIndex>();
                    break;
                case "frmCostCenterItemSummary":
                    ShowReportIndex<AccountsProj.Accounts.frmCostCenterItemSummary>();
                    break;
                case "frmInstallmentList":
                    new AccountsProj.Common.frmInstallmentList().Show(async installment => await new FormHelper().ViewSourceBy(installment));
                    break;
              
                case "frmSubscriptionReport":
                    ShowReportIndex<AccountsProj.Store.frmSubscriptionReport>();
                    break;
                case "frmInvoicePaymentSummary":
                    ShowReportIndex<AccountsProj.Store.Reports.frmInvoicePaymentSummary>();
                    break;
                case "frmDepreciationReport":
                    ShowReportIndex<FixedAssetApp.Reports.frmDepreciationReport>();
                    break;
                case "frmAccountAgingReport":
                    ShowReportIndex<AccountsProj.Accounts.Reports.frmAccountAgingReport>();
                    break;
                case "frmInvoiceAgingReport":
                    ShowReportIndex<AccountsProj.Store.Reports.frmInvoiceAgingReport>();
                    break;
                case "frmInvoiceOrderReport":
                    ShowReportIndex<AccountsProj.Store.Reports.frmInvoiceOrderReport>();
                    break;
                case "frmPointOfSaleTouch":
                    var templV = propertyId != Guid.Empty ? await new InvoicePropertiesDAO().GetBy(propertyId) : await new InvoicePropertiesDAO().GetDefaultPOSTouchProperty();
                    if (templV != null && templV.BlockMultiWindows && AppHelper.EnforceSingleFormByFormName("frmPointOfSaleTouch"))
                        return;
                    var frmposTouch = new AccountsProj.PointOfSale.frmPointOfSaleTouch();
                    frmposTouch.ShowForm(templV, Guid.Empty, false);
                    break;
                case "frmInvoiceVoucherReport":
                    ShowReportIndex<AccountsProj.Store.Reports.frmInvoiceVoucherReport>();
                    break;
                case "frmCostCenterAccountReport":
                    ShowReportIndex<AccountsProj.Accounts.frmCostCenterAccountReport>();
                    break;              
                case "frmLeaseVoucherReport":
                    ShowReportIndex<RealEstateApp.Reports.frmLeaseVoucherReport>();
                    break;
                case "frmSalaryMonthlyReport":
                    ShowReportIndex<HRApp.Salary.frmSalaryMonthlyReport>();
                    break;
                case "frmTaxReturnTotal":
                    ShowReportIndex<AccountsProj.Accounts.taxs.TaxReports.frmTaxReturnTotal>();
                    break;
                case "frmItemMovementDetails":
                    frmItemMovementDetails.IsTaxReturn = false;
                    ShowReportIndex<frmItemMovementDetails>();
                    break;
                case "frmItemTaxReturn":
                    frmItemMovementDetails.IsTaxReturn = true;
                    ShowReportIndex<frmItemMovementDetails>();
                    break;
                case "frmItemMovementSummary":
                    ShowReportIndex<AccountsProj.Store.Reports.frmItemMovementSummary>();
                    break;
                case "frmItemBalance":
                    ShowReportIndex<AccountsProj.Store.Reports.frmItemBalance>();
                    break;

                case "frmProjectList":
                    ShowFormIndex<ConstructionApp.Project.frmProjectList>(mainForm.Height, mainForm.Top);
                    break;
                case "frmAccountAllocationIndex":
                    ShowFormIndex<AccountsProj.Accounts.Allocation.frmAccountAllocationIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmReturnFromVacation":
                    ShowFormDialog<HRApp.Vacation.frmReturnFromVacation>();
                    break;
                case "frmLeaseItem":
                    LeaseVO realEstateLease = null;
                    var frmLeaseItem = new RealEstateApp.Leases.frmLeaseItem();
                    frmLeaseItem.Show(ref realEstateLease);
                    break;
                case "frmEnrollmentItem":
                    new SchoolApp.Enrollment.frmEnrollmentItem().EnrollmentShow(Guid.Empty, false);
                    break;
                case "frmTimeSheetEmployeeList":
                    ShowFormIndex<HRApp.Attendance.frmTimeSheetEmployeeList>(0, 0);
                    break;
                case "frmSerialNumberReport":
                    ShowReportIndex<AccountsProj.Store.Reports.frmSerialNumberReport>();
                    break;
                case "frmDocumentReport":
                    ShowReportIndex<HRApp.Common.frmDocumentReport>();
                    break;
                case "frmDocumentList":
                    ShowReportIndex<frmDocumentList>();
                    break;
                case "frmSalaryCalculationIndex":
                    ShowReportIndex<HRApp.Salary.frmSalaryCalculationIndex>();
                    break;
                case "frmSalaryDetailReport":
                    ShowReportIndex<HRApp.Salary.frmSalaryDetailReport>();
                    break;
                case "frmSalaryElementIndex":
                    ShowReportIndex<HRApp.Salary.frmSalaryElementIndex>();
                    break;
                case "frmSalaryOnceOffIndex_OnceOffAllowance":
                    HRApp.Salary.frmSalaryOnceOffIndex.Kind = SalaryOnceOffVO.Kinds.Allow;
                    ShowReportIndex<HRApp.Salary.frmSalaryOnceOffIndex>();
                    break;
                case "frmSalaryOnceOffIndex_OnceOffDeduction":
                    HRApp.Salary.frmSalaryOnceOffIndex.Kind = SalaryOnceOffVO.Kinds.Deduct;
                    ShowReportIndex<HRApp.Salary.frmSalaryOnceOffIndex>();
                    break;
                case "frmAttendanceList":
                    ShowFormIndex<HRApp.Attendance.frmAttendanceList>(0, 0);
                    break;
                case "frmAttendanceEmployeeList":
                    ShowFormIndex<HRApp.Attendance.frmAttendanceEmployeeList>(0, 0);
                    break;

                case "frmHRDictionaryTree_Department":
                    var frmHRDictionaryTree = new HRApp.Common.frmHRDictionaryTree();
                    frmHRDictionaryTree.HRDictionaryTreeShow(EntityKinds.Departments);
                    break;
                case "frmHRDictionaryList_Profession":
                    var frmHRDictionaryList_Profession = new HRApp.Common.frmHRDictionaryList();
                    frmHRDictionaryList_Profession.HRDictionaryListShow(EntityKinds.Profession);
                    break;
                case "frmHRDictionaryList_DocumentType":
                    var frmHRDictionaryList_DocumentType = new HRApp.Common.frmHRDictionaryList();
                    frmHRDictionaryList_DocumentType.HRDictionaryListShow(EntityKinds.KinDocument);
                    break;
                case "frmHRDictionaryList_LeaseAdditionalFee":
                    var frmHRDictionaryList_LeaseAdditionalFee = new HRApp.Common.frmHRDictionaryList();
                    frmHRDictionaryList_LeaseAdditionalFee.HRDictionaryListShow(EntityKinds.RealEstateAdditionalFees);
                    break;
                case "frmHRDictionaryList_Skills":
                    var frmHRDictionaryList_Skills = new HRApp.Common.frmHRDictionaryList();
                    frmHRDictionaryList_Skills.HRDictionaryListShow(EntityKinds.SkillsList);
                    break;
                case "frmHRDictionaryList_Allowance":
                    var frmHRDictionaryList_Allowance = new HRApp.Common.frmHRDictionaryList();
                    frmHRDictionaryList_Allowance.HRDictionaryListShow(EntityKinds.Allowance);
                    break;
                case "frmHRDictionaryList_Deduction":
                    var frmHRDictionaryList_Deduction = new HRApp.Common.frmHRDictionaryList();
                    frmHRDictionaryList_Deduction.HRDictionaryListShow(EntityKinds.Deduction);
                    break;
                case "frmHRDictionaryList_OnceOffAllowance":
                    var frmHRDictionaryList_OnceOffAllowance = new HRApp.Common.frmHRDictionaryList();
                    frmHRDictionaryList_OnceOffAllowance.HRDictionaryListShow(EntityKinds.OnceOffAllowance);
                    break;
                case "frmHRDictionaryList_OnceOffDeduction":
                    var frmHRDictionaryList_OnceOffDeduction = new HRApp.Common.frmHRDictionaryList();
                    frmHRDictionaryList_OnceOffDeduction.HRDictionaryListShow(EntityKinds.OnceOffDeduction);
                    break;
                case "frmLeaseList":
                    frmLeaseList.IsReport = false;
                    ShowReportIndex<frmLeaseList>();
                    break;
                case "frmLeaseList_report":
                    frmLeaseList.IsReport = true;
                    ShowReportIndex<frmLeaseList>();
                    break;
                case "frmNationalityIndex":
                    ShowFormIndex<frmNationalityIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmRealEstateTemplateIndex":
                    frmRealEstateTemplateIndex.kind = RealEstateTemplateVO.Kinds.Template;
                    ShowFormIndex<frmRealEstateTemplateIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmRealEstateUnitList":
                    frmRealEstateUnitList.IsReport = false;
                    ShowReportIndex<frmRealEstateUnitList>();
                    break;
                case "frmRealEstateUnitList_report":
                    frmRealEstateUnitList.IsReport = true;
                    ShowReportIndex<frmRealEstateUnitList>();
                    break;
                case "frmItemAnalysis":
                    ShowReportIndex<AccountsProj.Store.Reports.frmItemAnalysis>();
                    break;
                case "frmMenuIndex":
                    ShowFormIndex<frmMenuIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmCurrencyIndex":
                    ShowFormIndex<AccountsProj.Accounts.frmCurrencyIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmOpeningBalance":
                case "OpeningBalance":
                    ShowFormIndex<AccountsProj.Accounts.frmOpeningBalance>(mainForm.Height, mainForm.Top);
                    break;
                case "frmPostIndex":
                    ShowFormIndex<AccountsProj.Common.frmPostIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmAccountDefaultIndex":
                    ShowFormIndex<AccountsProj.Accounts.frmAccountDefaultIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmPerpetualInvoices":
                    ShowReportIndex<AccountsProj.Store.Reports.frmPerpetualInvoices>();
                    break;
                case "frmAccountFinalIndex":
                    ShowFormIndex<AccountsProj.Accounts.frmAccountFinal>(mainForm.Height, mainForm.Top);
                    break;
                case "frmEntryVoucher":
                    try
                    {
                        var voucherProperty = propertyId == Guid.Empty ? await new VoucherPropertiesDAO().GetVoucherPropertyDefault(VoucherVO.VoucherKinds.EntryVoucher) : await new VoucherPropertiesDAO().GetBy(propertyId);
                        var frmEntryVouchers = new AccountsProj.Accounts.frmEntryVoucher();
                        frmEntryVouchers.VoucherShowDialog(Guid.Empty, voucherProperty);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "frmPasswordChange":
                    OpenForm(new frmPasswordChange(), true);
                    break;
                case "frmVoucherIndex":
                    ShowReportIndex<AccountsProj.Accounts.frmVoucherindex>();
                    break;
                case "CustSuppIndex":
                    AccountsProj.Accounts.frmCustSuppIndex._Kind = CustomerSupplierVO.Kinds.CustomerIndex;
                    ShowReportIndex<AccountsProj.Accounts.frmCustSuppIndex>();
                    break;
                case "frmsupplierIndex":
                    AccountsProj.Accounts.frmCustSuppIndex._Kind = CustomerSupplierVO.Kinds.SupplierIndex;
                    ShowReportIndex<AccountsProj.Accounts.frmCustSuppIndex>();
                    break;
                case "frmRepresentativeList":
                    ShowReportIndex<AccountsProj.Accounts.Representative.frmRepresentativeList>();
                    break;
                case "frmLandlordList":
                    var frmLandlordList = new AccountsProj.Accounts.Representative.frmRepresentativeList();
                    frmLandlordList.ShowForm(RepresentativeVO.Kinds.Landlord);
                    break;
                case "frmSender":
                    var frmSenderList = new AccountsProj.Accounts.Representative.frmRepresentativeList();
                    frmSenderList.ShowForm(RepresentativeVO.Kinds.Sender);
                    break;
                case "frmReceiver":
                    var frmReceiverList = new AccountsProj.Accounts.Representative.frmRepresentativeList();
                    frmReceiverList.ShowForm(RepresentativeVO.Kinds.Receiver);
                    break;
                case "frmCostCenterIndex":
                    await ShowForm<AccountsProj.Accounts.frmCostCenterIndex>();
                    break;
                case "frmQRDisplay":
                    OpenForm(new AppServer.Reports.frmQRDisplay());
                    break;
                case "frmCostCenterTrialBalance":
                    ShowReportIndex<AccountsProj.Accounts.Reports.frmCostCenterTrialBalance>();
                    break;
                case "frmStockTransfer":
                    StockTransferPropertyVO stockTransferProperty = null;
                    if (propertyId != Guid.Empty)
                        stockTransferProperty = await new Data.DAO.Store.StockTransfer.StockTransferPropertyDAO().GetBy(propertyId);
                    new AccountsProj.Store.frmStockTransfer()
                        .StockTransferShow(stockTransferProperty);
                    break;
                case "frmStockTransferPropertyIndex":
                    ShowFormIndex<AccountsProj.Store.frmStockTransferPropertyIndex>(0, 0);
                    break;
                case "frmTrialBalance":
                    ShowReportIndex<AccountsProj.Accounts.frmTrialBalance>();
                    break;
                case "frmStockTransferIndex":
                    ShowReportIndex<AccountsProj.Store.frmStockTransferIndex>();
                    break;
                case "frmCostCenterReport":
                    new AccountsProj.Accounts.frmCostCenterReport().ShowReport(Data.VO.Accounts.ReportTypes.CostCenterReport);
                    break;
                case "frmProjectsReport":
                    new AccountsProj.Accounts.frmCostCenterReport().ShowReport(Data.VO.Accounts.ReportTypes.ProjectsReport);
                    break;
                case "frmStockAdjustment":
                    ShowReportIndex<AccountsProj.Store.Reports.frmStockAdjustment>();
                    break;
                case "frmTeacher":
                    ShowReportIndex<AccountsProj.Accounts.frmTeacher>();
                    break;
                case "frmGeneralInventory":
                    ShowReportIndex<AccountsProj.Store.Reports.frmGeneralInventory>();
                    break;
                case "frmBranchIndex":
                    ShowFormIndex<frmBranchIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmGeneralLedger":
                    ShowReportIndex<AccountsProj.Accounts.frmGeneralLedger>();
                    break;
                case "frmSettings_PageGroup":
                    Settings.frmSettings frmSettings = new Settings.frmSettings();
                    frmSettings.ShowDialog();
                    break;
                case "frmUsersIndex":
                    ShowFormIndex<AppMain.Admin.frmUsersIndex>(mainForm.Height, mainForm.Top);

                    break;
                case "frmStoreIndex":
                    AccountsProj.Store.frmStoreIndex._Kind = StoreVO.Kinds.Warehouse;
                    ShowFormIndex<AccountsProj.Store.frmStoreIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmShelfQuantity":
                    var frmShelfQuantit = new AccountsProj.Store.frmShelfQuantity();
                    frmShelfQuantit.Show();
                    break;
                case "frmItemUnitIndex":
                    
                        AccountsProj.Store.frmItemAttributeIndex._Kind = ItemAttributeVO.Kinds.Unit;
                    ShowFormIndex<AccountsProj.Store.frmItemAttributeIndex>(mainForm.Height, mainForm.Top);
                    break;

                case "frmItemSizeIndex":
                    
                    AccountsProj.Store.frmItemAttributeIndex._Kind = ItemAttributeVO.Kinds.Size;
                    ShowFormIndex<AccountsProj.Store.frmItemAttributeIndex>(mainForm.Height, mainForm.Top);
                    break;

                case "frmItemColorIndex":
                    
                        AccountsProj.Store.frmItemAttributeIndex._Kind = ItemAttributeVO.Kinds.Color;
                    ShowFormIndex<AccountsProj.Store.frmItemAttributeIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmItemGroup":
                    AccountsProj.Store.frmStoreIndex._Kind = StoreVO.Kinds.Classification;
                    ShowFormIndex<AccountsProj.Store.frmStoreIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmItemClassification":
                    AccountsProj.Store.frmItemAttributeIndex._Kind = ItemAttributeVO.Kinds.ItemClass;
                    ShowFormIndex<AccountsProj.Store.frmItemAttributeIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmInvoicePurchase":
                    new AccountsProj.Store.frmInvoice().InvoiceShow(InvoiceVO.Kinds.Purchase);
                    break;
                case "frmInvoiceSale":
                    new AccountsProj.Store.frmInvoice().InvoiceShow(InvoiceVO.Kinds.Sales);
                    break;
                case "frmPointOfSale":
                    var templ = await new InvoicePropertiesDAO().GetBy(propertyId);
                    new AccountsProj.PointOfSale.frmPointOfSale().ShowForm(templ, Guid.Empty, false);
                    break;
                case "frmInvoice":
                    var tempt = await new InvoicePropertiesDAO().GetBy(propertyId);
                    new AccountsProj.Store.frmInvoice().InvoiceShow(tempt.InvoiceKind, tempt);
                    break;
                case "frmFloorPlan":
                    ShowFormFullScreen(new AccountsProj.Orders.frmFloorPlan());
                    break;
                case "frmReturnSale":
                    new AccountsProj.Store.frmInvoice().InvoiceShow(InvoiceVO.Kinds.SalesReturn);
                    break;
                case "frmReturnPurchase":
                    new AccountsProj.Store.frmInvoice().InvoiceShow(InvoiceVO.Kinds.PurchaseReturn);
                    break;
                case "frmDeliveryNote":
                    new AccountsProj.Store.frmInvoice().InvoiceShow(InvoiceVO.Kinds.DeliveryNotes);
                    break;
                case "frmGoodsReceiptNote":
                    new AccountsProj.Store.frmInvoice().InvoiceShow(InvoiceVO.Kinds.GoodsReceiptNote);
                    break;
                case "ItemOpeningBalance":
                    new AccountsProj.Store.frmInvoice().InvoiceShow(InvoiceVO.Kinds.ItemOpeningBalance);
                    break;

                case "frmInvoicePropertyIndex":
                    ShowFormIndex<AccountsProj.Store.frmInvoicePropertyIndex>(mainForm.Height, mainForm.Top);

                    break;

                case "frmInvoiceIndex":
                    ShowReportIndex<AccountsProj.Store.frmInvoiceIndex>();
                    break;
                case "frmManufacturingInvoiceList":
                    var invoice = new AccountsProj.Store.frmInvoiceIndex();
                    invoice.ShowInvoiceList(true);
                    break;
                case "frmVoidedInvoiceItemList":
                    new AccountsProj.Orders.Reports.frmOrderItemStatus().ReportShowDialog(OrderItemVO.ReportModes.VoidedInvoiceReport);
                    break;
                case "frmOrderPropertyIndex":
                    ShowFormIndex<AccountsProj.Orders.frmOrderPropertyIndex>(mainForm.Height, mainForm.Top);
                    break;

                case "frmOrderIndex":
                    ShowReportIndex<AccountsProj.Orders.frmOrderIndex>();
                    break;
                case "frmOrderIndexDisplay":
                    var frmOrderIndexDisplay = new AccountsProj.Orders.frmOrderIndexDisplay();
                    frmOrderIndexDisplay.Show();
                    break;
                case "frmOrderCanceledList":
                    var frm = new AccountsProj.Orders.frmOrderCanceledList();
                    frm.Show();
                    break;

                case "frmOrder":
                    var prop = await new OrderPropertiesDAO().GetById(propertyId);
                    if (prop.IsTouchScreen)
                        await new AccountsProj.Orders.frmOrderTouch().OrderShow(prop);
                    else
                        new AccountsProj.Orders.frmOrder().OrderShow(Guid.Empty, prop);
                    break;
                case "frmManufacturingInvoice":
                    ManufacturingPropertyVO manufacturingProperty = null;
                    if (propertyId != Guid.Empty)
                        manufacturingProperty = await new ManufacturingPropertyDAO().GetManufacturingPropertyBy(propertyId);
                    new frmManufacturingInvoice().ManufacturingInvoiceShow(manufacturingProperty);
                    break;
                case "frmCashUp":
                    await AccountsProj.Common.CashUpHelper.OpenCashUp(propertyId);
                    break;

                case "frmChequesIndex":
                    ShowReportIndex<AccountsProj.Accounts.cheques.frmChequesIndex>();
                    break;
                case "frmBankIndex":
                    ShowFormIndex<AccountsProj.Accounts.cheques.frmBankIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmTaxIndex":
                    ShowFormIndex<AccountsProj.Accounts.taxs.frmTaxIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmEmpoyeeIndex":
                    ShowReportIndex<HRApp.frmEmpoyeeIndex>();
                    break;

                case "ID_WINDOW_NEW":
                    await ShowForm<AccountsProj.Store.frmStoreTest>();
                    break;
                case "ID_FILE_OPEN":
                    await ShowForm<AccountsProj.Accounts.frmOpeningBalance>();
                    break;
                case "frmFixedAssetIndex":
                    ShowReportIndex<FixedAssetApp.frmFixedAssetIndex>();
                    break;


                case "frmAmortizationIndex":
                    ShowReportIndex<FixedAssetApp.frmAmortizationIndex>();
                    break;
                case "frmAmortizationDepreciationCalc":
                    ShowReportIndex<FixedAssetApp.Depreciation.frmAmortizationDepreciationCalc>();
                    break;
                case "frmRealEstateList":
                    ShowFormIndex<RealEstateApp.RealEstates.frmRealEstateList>(mainForm.Height, mainForm.Top);
                    break;
                case "frmAccountsListView":
                    ShowFormIndex<AccountsProj.Accounts.frmAccountsListView>(mainForm.Height, mainForm.Top);
                    break;
                case "frmAccountIndex":
                    await ShowForm<AccountsProj.Accounts.frmAccountIndex>();
                    break;
                case "frmBalanceSheet":
                    new AccountsProj.Accounts.Reports.frmBalanceSheet().BalanceShetShow(0);
                    break;
                case "frmBalanceSheet_IncomeStatement":
                    new AccountsProj.Accounts.Reports.frmBalanceSheet().BalanceShetShow(1);
                    break;
                case "frmItemIndex":
                    ShowFormIndex<frmItemIndex>(mainForm.Height, mainForm.Top);
                    break;

                case "frmItemMovement":
                case "frmItemInventory":
                    ShowReportIndex<frmItemMovement>();
                    break;
                case "OnDisconnected":
                    await ((frmDashBoard)AppHelper.GetDashBoardForm()).OnDisconnected();
                    break;
                case "frmVoucherPropertyIndex":
                    await ShowForm<AccountsProj.Accounts.frmVoucherPropertyIndex>();
                    break;

                case "frmUserTracker":
                    await ShowForm<AppMain.Admin.frmUserTracker>();
                    break;
                case "frmContractCancel":
                    ShowFormDialog<MaintenanceApp.MaintenanceContract.frmContractCancel>();
                    break;
                case "frmVoucher":
                    var frmVouchers = new AccountsProj.Accounts.frmVoucher();
                    var templc = await new VoucherPropertiesDAO().GetBy(propertyId);
                    frmVouchers.VoucherShowDialog(VoucherVO.VoucherKinds.ReceiveVoucher, Guid.Empty, templc, false, false);
                    break;
                case "frmReceiveVoucher":
                    var frmReceiveVouchers = new AccountsProj.Accounts.frmVoucher();
                    frmReceiveVouchers.VoucherShowDialog(VoucherVO.VoucherKinds.ReceiveVoucher);
                    break;
                case "frmPaymentVoucher":
                    var frmPaymentVouchers = new AccountsProj.Accounts.frmVoucher();
                    frmPaymentVouchers.VoucherShowDialog(VoucherVO.VoucherKinds.PaymentVoucher);
                    break;
                case "frmTemplateIndex":
                    ShowFormIndex<frmTemplateIndex>(mainForm.Height, mainForm.Top);
                    break;
                case "frmRecycleBin":
                    ShowFormIndex<frmRecycleBin>(mainForm.Height, mainForm.Top);
                    break;

                case "frmCashUpProperties":
                    ShowFormIndex<AccountsProj.PointOfSale.frmCashUpProperties>(mainForm.Height, mainForm.Top);
                    break;

                case "frmCashUpIndex":
                    ShowReportIndex<AccountsProj.PointOfSale.frmCashUpIndex>();
                    break;

                case "frmVoucherFollowupReport":
                    ShowReportIndex<AccountsProj.Accounts.frmVoucherFollowupReport>();
                    break;
                case "frmUserTypeAuthentication":
                    ShowFormIndex<frmUserTypeAuthentication>(mainForm.Height, mainForm.Top);
                    break;
                case "frmMaintenanceContractProperties":               
                    ShowFormIndex<MaintenanceApp.MaintenanceContract.frmMaintenanceContractProperties>(0, 0);
                    break;
                case "frmMaintenanceContract":
                    await new frmMaintenanceContract().ShowForm(Guid.Empty, null, propertyId);
                    break;
                case "frmMaintenanceRequest":
                    await new frmMaintenanceRequest().ShowForm(Guid.Empty, null, propertyId);
                    break;
                case "frmMaintenanceJob":
                    await new frmMaintenanceJob().ShowForm(Guid.Empty, null, propertyId);
                    break;
                case "frmMaintenanceContractList":
                    ShowReportIndex<frmMaintenanceContractList>();
                    break;
                case "frmMaintenanceRequestProperties":
                    ShowFormIndex<MaintenanceApp.MaintenanceRequest.frmMaintenanceRequestProperties>(0, 0);
                    break;
                case "frmMaintenanceRequestList":
                    ShowReportIndex<frmMaintenanceRequestList>();
                    break;
                    
                case "frmAssetsDepreciationCalc":
                    ShowReportIndex<FixedAssetApp.Depreciation.frmAssetsDepreciationCalc>();
                    break;
                case "frmMaintenancekind":
                    new frmMaintenanceModuleIndex().ShowIndex(MaintenanceModuleVO.ModuleTypes.Kind);
                    break;
                case "frmMaintenanceElement":
                    new frmMaintenanceModuleIndex().ShowIndex(MaintenanceModuleVO.ModuleTypes.Element);
                    break;
                case "frmMaintenancePart":
                    new frmMaintenanceModuleIndex().ShowIndex(MaintenanceModuleVO.ModuleTypes.Part);
                    break;
                case "frmMaintenanceModel":
                    new frmMaintenanceModuleIndex().ShowIndex(MaintenanceModuleVO.ModuleTypes.Model);
                    break;
                case "frmMaintenanceDefective":
                    new frmMaintenanceModuleIndex().ShowIndex(MaintenanceModuleVO.ModuleTypes.Defective);
                    break;
                case "frmMaintenanceJobProperties":
                    ShowFormIndex<MaintenanceApp.MaintenanceRequest.frmMaintenanceJobProperties>(0, 0);
                    break;                  
                case "frmMaintenanceJobs":
                    ShowReportIndex<frmMaintenanceJobs>();
                    break;    
                case "frmMaintenanceStages":
                    ShowFormIndex<MaintenanceApp.MaintenanceRequest.frmMaintenanceStages>(0, 0);
                    break;

                case "frmTaskList":
                    var frmTaskList = new CRM.frmTaskList();
                    frmTaskList.Show();
                    break;
                case "frmTaskEventList":
                    var frmTaskEventList = new CRM.frmTaskEventList();
                    frmTaskEventList.Show();
                    break;
                case "frmTaskTypeList":
                    var frmHRDictionaryList_TaskType = new HRApp.Common.frmHRDictionaryList();
                    frmHRDictionaryList_TaskType.HRDictionaryListShow(EntityKinds.TaskTypes);
                    break;
                case "frmTaskEventDashboard":
                    var frmTaskEventDashboard = new CRM.frmTaskEventDashboard();
                    frmTaskEventDashboard.Show();
                    break;
                case "frmClassificationList_UnitFeature":
                    var frmClassificationList_UnitFeature = new AppServer.Commons.CommForms.frmClassificationList();
                    frmClassificationList_UnitFeature.ClassificationListShow(ClassificationVO.ClassificationTypes.RealEstateFeatures);
                    break;
                case "frmClassificationList_Unit":
                    var frmClassificationList_Unit = new AppServer.Commons.CommForms.frmClassificationList();
                    frmClassificationList_Unit.ClassificationListShow(ClassificationVO.ClassificationTypes.RealEstateStatus);
                    break;
                default:
                    try
                    {
                        Guid formId = Guid.Empty;
                        if (Guid.TryParse(formName, out formId))
                        {
                            await new AppServer.ReportEngine.ReportEngine().Invoke(formId);
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(formName) || formName == "barbtnDisconect" ||
                                formName.Equals("barMdiChildrenListItem1")) return;
                            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                            {
                                FileName = formName,
                                UseShellExecute = true
                            });

                        }
                    }
                    catch (Exception)
                    {
                    }
                    break;
            }
        }
    }
}
