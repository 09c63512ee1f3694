/*
 * Static helpers connect a maintenance job form's grids to the voucher and invoice dialogs.
 * AddReceipt opens a receipt voucher dialog prefilled from the job. When that dialog leaves a
 * voucher in the static frmVoucher.Voucher, AddReceipt links it to the job, persists the job
 * through the FDM, clears that static slot and rebinds the voucher grid. VoucherEdit and
 * InvoiceEdit open the document behind the focused grid row, and only VoucherEdit rebinds
 * afterwards. StageItem_ShowinEditor attaches a handler that blocks editing of invoiced stage
 * items.
 */
using AccountsProj.Accounts;
using AccountsProj.Store;
using Data.VO.Accounts;
using Data.VO.Maintenance;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Maintenance;
using System.ComponentModel;
using System.Threading.Tasks;

namespace MaintenanceApp.MaintenanceJob
{
    public class JobHelper

    {
        internal static async Task AddReceipt(MaintenanceJobVO maintenanceJob, GridView gvMaintenanceJobVouchers, MaintenanceJobFDM fdm, frmMaintenanceJob frmMaintenanceJob)
        {
            // With no customer nothing happens, since the dialog is prefilled with the customer
            // and its customer/supplier account.
            if (maintenanceJob.Customer == null)
            {
                return;
            }

            var customerSupplierAccount = await fdm.GetCustomerSupplierAccount(maintenanceJob.Customer);
            CostCenterVO costCenter = null;
            // The job's cost center is passed only when the job property enables it; otherwise the
            // dialog gets null.
            if (maintenanceJob.MaintenanceJobProperty.AssignCostCenterToVoucher)
            {
                costCenter = maintenanceJob.CostCenter;
            }

            new frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Receipt, default, null, true, true, null, maintenanceJob.Customer, false, null, costCenter, customerSupplierAccount, "", "", false, true, maintenanceJob.Code, null);
            // The dialog reports its result through the static frmVoucher.Voucher; a non-null
            // value is taken as a voucher to link to this job.
            if (frmVoucher.Voucher != null)
            {
                MaintenanceJobVoucherVO maintenanceJobVoucherVO = new MaintenanceJobVoucherVO();
                maintenanceJobVoucherVO.Voucher = frmVoucher.Voucher;
                maintenanceJobVoucherVO.MaintenanceJob = maintenanceJob;
                maintenanceJob.MaintenanceJobVouchers.Add(maintenanceJobVoucherVO);
                await fdm.Persist(maintenanceJob);
                // Reset once the voucher is linked and persisted, so the static slot no longer
                // holds it.
                frmVoucher.Voucher = null;
                MaintenanceJobVouchersRefresh(ref gvMaintenanceJobVouchers, maintenanceJob);
            }
        }

        internal static void MaintenanceJobVouchersRefresh(ref GridView gvMaintenanceJobVouchers, MaintenanceJobVO maintenanceJob)
        {
            // The job's voucher collection is reassigned as the data source before refreshing, so
            // newly added rows appear.
            gvMaintenanceJobVouchers.GridControl.DataSource = maintenanceJob.MaintenanceJobVouchers;
            gvMaintenanceJobVouchers.RefreshData();
        }

        internal static void VoucherEdit(ref GridView gvMaintenanceJobVouchers, ref MaintenanceJobVO maintenanceJob)
        {
            // A negative handle is not a data row, so nothing is opened.
            if (gvMaintenanceJobVouchers.FocusedRowHandle < 0)
                return;

            var SelectedMaintenanceJobVoucher = (MaintenanceJobVoucherVO)gvMaintenanceJobVouchers.GetRow(gvMaintenanceJobVouchers.FocusedRowHandle);
            // Only a row whose voucher has a non-empty Id is opened, by that Id.
            if (SelectedMaintenanceJobVoucher != null && SelectedMaintenanceJobVoucher.Voucher != null && SelectedMaintenanceJobVoucher.Voucher.Id != System.Guid.Empty)
            {
                new frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Receipt, SelectedMaintenanceJobVoucher.Voucher.Id, null, true, true);
                MaintenanceJobVouchersRefresh(ref gvMaintenanceJobVouchers, maintenanceJob);
            }
        }

        internal static void StageItem_ShowinEditor(GridView gvStageItem)
        {
            // The lambda captures the grid so the handler can read its focused row; each call adds
            // one more subscription.
            gvStageItem.ShowingEditor += (sender, e) => gvStageItem_ShowingEditor(sender, e, gvStageItem); ;
        }

        private static void gvStageItem_ShowingEditor(object sender, CancelEventArgs e, GridView gvStageItem)
        {

            // Editors are set to open on click every time this event fires.
            gvStageItem.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;

            var focusedRow = gvStageItem.GetRow(gvStageItem.FocusedRowHandle) as MaintenanceStageItemVO;
            // Invoiced stage items stay read-only: cancelling the event keeps the editor from
            // opening.
            if (focusedRow != null && focusedRow.IsInvoiced)
            {
                e.Cancel = true;
            }
        }

        internal static void InvoiceEdit(ref GridView gvMaintenanceJobInvoice, ref MaintenanceJobVO maintenanceJob)
        {
            if (gvMaintenanceJobInvoice.FocusedRowHandle < 0)
                return;

            var selectedMaintenanceJobInvoice = (MaintenanceJobInvoiceVO)gvMaintenanceJobInvoice.GetRow(gvMaintenanceJobInvoice.FocusedRowHandle);
            if (selectedMaintenanceJobInvoice != null && selectedMaintenanceJobInvoice.Invoice != null && selectedMaintenanceJobInvoice.Invoice.Id != System.Guid.Empty)
            {
                // The invoice opens with its own Kind and Id; the invoice grid is not refreshed
                // afterwards.
                new frmInvoice().InvoiceShow(selectedMaintenanceJobInvoice.Invoice.Kind, null, selectedMaintenanceJobInvoice.Invoice.Id, true);
            }
        }
    }
}
