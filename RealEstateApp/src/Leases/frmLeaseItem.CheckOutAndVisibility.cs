/*
 * Handles the lease form's check-out action, which opens a customer voucher dialog and adds the
 * confirmed voucher to the lease. It also sets which tabs, buttons and fields the lease's status
 * and type allow. When the user types a total rental fee, the daily fee and dependent values are
 * recalculated. All three work on the shared _lease object and the _fdm service.
 */
using AccountsProj.Accounts;
using AccountsProj.Common;
using AccountsProj.Orders;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.RealEstate;
using Data.VO.Settings;
using Data.VO.Store;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using FDM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http.Headers;
using System.Reflection.Emit;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace RealEstateApp.Leases
{
    public partial class frmLeaseItem : AppFormBase
    {
       async void btnCkeckOut_ItemClickAsync1(object sender, EventArgs e)
        {
            try
            {
                // Without a real estate unit the click does nothing.
                if (this._lease.RealEstateUnit != null)
                {

                    // The form caption and lease note are read before hiding, then passed to the
                    // dialog as the voucher reference and note.
                    var text = this.Text;
                    var note = this._lease.Note;

                    var tenant = await getTenantAccount(this._lease.Tenant);

                    // The form stays hidden while the modal voucher dialog is open. It is shown
                    // again after the dialog closes, or in the catch block if anything throws.
                    this.Hide();
                    var isNew = true;
                    if (this._lease.Id != Guid.Empty)
                        isNew = false;
                    CostCenterVO costCenter = null;

                    // The real estate setting is loaded once and cached for later clicks.
                    if (this._realEstateSetting == null)
                        this._realEstateSetting = await this._fdm.GetRealEstateSetting();

                    // A cost center is passed only under Complex cost center calculation;
                    // otherwise it stays null.
                    if (this._realEstateSetting.CostCenterCalculating == RealEstateSettingVO.CostCenterCalculatings.Complex)
                        costCenter = this._lease.RealEstateUnit.CostCenter;

                    var f = new frmVoucher();
                    Guid voucherHeadNameId = new Guid("00000000-0000-0000-0000-000000000000");
                    f.VoucherShowDialog(VoucherVO.VoucherKinds.CustomerVoucher, voucherHeadNameId,
                      voucherProperty: await this._fdm.GetVoucherProperty(), isDialog: true,
                        customerSupplier: this._lease.Tenant, lease: this._lease, costCenter: costCenter, accountCustomer: tenant, voucherReference: text, voucherNote: note);
                    f = null;
                    // The dialog returns its result through the static frmVoucher.Voucher. It is
                    // reset to null after being added, so a later click cannot add the same
                    // voucher twice.
                    if (frmVoucher.Voucher != null)
                    {
                        if (this._lease.Vouchers == null)
                            this._lease.Vouchers = new List<VoucherVO>();
                        // Unsaved vouchers (empty Id) are numbered after the highest unsaved code
                        // and number, each worked out separately. For example, unsaved codes 3 and
                        // 5 give the new voucher code 6.
                        if (this._lease.Vouchers.Any(o => o.Id == Guid.Empty))
                        {
                            frmVoucher.Voucher.Code = this._lease.Vouchers.Where(o => o.Id == Guid.Empty).OrderByDescending(o => o.Code).First().Code + 1;
                            frmVoucher.Voucher.Number = this._lease.Vouchers.Where(o => o.Id == Guid.Empty).OrderByDescending(o => o.Number).First().Number + 1;
                        }
                        this._lease.Vouchers.Add(frmVoucher.Voucher);
                        frmVoucher.Voucher = null;
                        await this.gvPaymentsRefresh();
                    }
                    this.Show();
                    text = null;
                    note = null;
                    tenant = null;
                    costCenter = null;

                }
            }
            catch (Exception ex)
            {
                this.Show();
                AppHelper.ShowException(this, ex);
            }

        }
        /// <summary>
        /// Returns early for Available leases, so none of the locks below apply to them.
        /// </summary>
        async Task VisibleControlsAsync()
        {
            if (this._lease.Status == LeaseVO.Statuses.Available)
            {
                this.tabCkeckOut.PageVisible = false;
                this.tsLeaseItem.Items["btnCheckOut"].Enabled = false;
                this.tabItems.PageVisible = false;
                this.tabOrders.PageVisible = false;
                this.tabInvoice.PageVisible = false;
                return;
            }

            // A contracted lease becomes read-only apart from check-out viewing: its editing
            // panels are locked, the check-out tab is shown, and only Renew stays enabled.
            if (this._lease.Status == LeaseVO.Statuses.Contract)
            {
                this.panelTabCkeckOut.Enabled = false;
                this.groupRealEstateUnit.Enabled = false;
                this.groupTenant.Enabled = false;
                this.groupLease.Enabled = false;
                this.paneltabAccounts.Enabled = false;
                this.tabCkeckOut.PageVisible = true;
                this.tsLeaseItem.Items["btnCheckOut"].Enabled = false;
                this.tsLeaseItem.Items["btnRenew"].Enabled = true;
            }
            if (this._lease.Status != LeaseVO.Statuses.Available)
            {
                this.cbIsMultiUnits.Enabled = this.pcUnits.Enabled = false;
                this.cbLeaseType.Enabled = false;
            }
            this.cbLeaseRentalKind.Enabled = false;
            this.stbRealEstateUnit.Enabled = false;
            this.stbRealEstateBuilding.Enabled = false;
            this.stbLeaseTenant1.Enabled = false;
            this.cbLeaseLeaseStatus.Enabled = false;
            this.tsLeaseItem.Items["btnLeaseCreate"].Enabled = false;
            // The items tab is only relevant when the lease has an order request.
            if (this._lease.OrderRequest == null)
            {
                this.tabItems.PageVisible = false;
            }

            if (this._lease.LeaseType == LeaseVO.LeaseTypes.Inactive || this._lease.Status == LeaseVO.Statuses.Available)
            {
                this.tabItems.PageVisible = false;
                this.tabOrders.PageVisible = false;
            }
            if (this._lease.LeaseType == LeaseVO.LeaseTypes.Inactive)
            {
                this.tabInvoice.Visible = false;
                this.tabInvoice.PageVisible = false;
            }
            // Grids are built only for tabs left visible, so every visibility rule above must run
            // first.
            if (this.tabItems.PageVisible)
                await this.createRequestGrid();

            if (this.tabOrders.PageVisible)
                OrderHelper.CreateOrderIndexGrid(ref this.gvOrderIndex, this.Name);

            if (this.tabInvoice.PageVisible)
            {
                // The invoice grid layout is restored under this form's name.
                InvoiceHelper.createInvoiceListGrid(ref this.gvInvoices,false);
                AppHelper.RestoreLayoutFromXml(this.gvInvoices, this.Name);

            }

        }
        async void tbLeaseTotalRentalFee_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only typing by the user triggers recalculation; text set while the form fills
                // itself is ignored.
                if (!this.tbLeaseTotalRentalFee.Focused)
                    return;
                // If the text is not a valid decimal, Convert throws and the catch leaves every
                // value unchanged. Otherwise the rental value goes to both the lease and
                // _currentRentalValue.
                this._lease.RentalValue = this._currentRentalValue = Convert.ToDecimal(this.tbLeaseTotalRentalFee.Text);
                // _fdm recomputes DailyRentalFee on the lease passed by reference, and the result
                // is then shown.
                this._fdm.CalculateDailyRentalFee(ref this._lease);
                this.tbLeaseDailyRentalFee.Text = this._lease.DailyRentalFee.ToString();
                await this.getRealOnlyValues();

            }
            catch (Exception)
            {

            }
        }

    }
}
