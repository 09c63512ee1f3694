/*
 * Loads a voucher form and fills a payment-details grid showing how an invoice row's payment is
 * spread over its lines. The load runs a fixed chain: load the voucher object, build the grids,
 * begin editing, set grid properties, run the common code, then call the Shown handler directly.
 * Both payment-detail routines build the grid's columns when it has none, fetch the item vouchers
 * through _fdm, store them on the invoice row and bind them to the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using AppServer.AppCode;
using AppServer;
using AppServer.BaseForm;
using AppServer.Commons;
using Data.VO.Accounts;
using Data.VO.Store;
using DevExpress.XtraEditors.Controls;
using Data.VO.HR;

namespace AccountsProj.Accounts
{
    public partial class frmVoucher : AppFormBase
    {
        async private void frmVoucher_Load(object sender, EventArgs e)
        {
            // When the form is opened only for its controls, no data is loaded and none of the
            // grids are built.
            if (this._loadFormForControlsOnly)
                return;
            try
            {
                // The voucher object has to be in place before the grids are built and editing
                // begins, and the overlay covers the form while it loads.
                await this.voucherObjectLoad().TaskOverlay(this);
                this.tsEntryVoucherItems();
                this.createInvoiceVoucherGrid();
                AppInvoiceHelper.createPaymentDetailsGrid(ref this.gvPaymentDetails, this.components);
                this.createGrid();
                await this.BeginEdit().TaskOverlay(this);
                this.setVoucherGridProperty();
                await this.ExecuteCommonCodeAsync();
                // Calling Shown here sets the print mode and focus only once the voucher and grids
                // exist.
                this.frmVoucher_Shown(sender, e);
            }
            catch (Exception ex)
            {
                // A failure at any step is shown to the user and skips the steps after it.
                AppHelper.ShowException(this, ex);
            }
        }

        // Runs once loading has finished: the print mode follows the voucher kind and the lines grid takes the focus.
        private void frmVoucher_Shown(object sender, EventArgs e)
        {
            if (this._voucher == null)
                return;
            ReportMode = this._voucher.VoucherKind.ToString();
            this.gvVoucher.FocusedRowHandle = 0;
            this.gvVoucher.Focus();
        }

        /// <summary>Shows how the payment of the focused (else the first) invoice row is spread over the invoice's lines.</summary>
        private async Task gvPaymentDetailsRefresh()
        {
            // The grid's bound list is used first; if nothing is bound yet, the voucher's own
            // invoice list is used.
            var rows = (IList<InvoiceVoucherVO>)this.gcInvoiceVoucher.DataSource ?? this._voucher?.InvoiceVouchers;
            // The focused handle is clamped into range: with no focus (-1) the first row is used,
            // and a handle of 7 over 3 rows gives index 2.
            var row = rows == null || rows.Count == 0 ? null : rows[Math.Max(0, Math.Min(this.gvInvoiceVoucher.FocusedRowHandle, rows.Count - 1))];
            if (row?.Invoice == null)
            {
                this.gcPaymentDetails.DataSource = null;
                return;
            }
            if (this.gvPaymentDetails.Columns.Count == 0)
                AppInvoiceHelper.createPaymentDetailsGrid(ref this.gvPaymentDetails, this.components);
            // Storing the result on the row keeps the fetched details with that invoice voucher.
            row.InvoiceItemVouchers = await this._fdm.GetInvoiceItemVouchers(row.Invoice, row);
            this.gcPaymentDetails.DataSource = row.InvoiceItemVouchers;
            this.gvPaymentDetails.RefreshData();
        }

        private async Task gvInvoiceVoucher_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so the details grid is cleared.
                if (this._voucher == null
                    || this._voucher.InvoiceVouchers == null
                    || this._voucher.InvoiceVouchers.Count == 0
                    || this.gvInvoiceVoucher.FocusedRowHandle < 0)
                {
                    this.gcPaymentDetails.DataSource = null;
                    return;
                }

                if (this.gvPaymentDetails.Columns.Count == 0)
                    AppInvoiceHelper.createPaymentDetailsGrid(ref this.gvPaymentDetails, this.components);

                var row = (InvoiceVoucherVO)this.gvInvoiceVoucher.GetRow(this.gvInvoiceVoucher.FocusedRowHandle);
                if (row == null || row.Invoice == null)
                    return;
                // Details are fetched only when the invoice has vouchers; otherwise the grid keeps
                // its previous content.
                if (row.Invoice.InvoiceVouchers != null && row.Invoice.InvoiceVouchers.Count > 0)
                {
                    // The focused row of the outer grid is itself the voucher whose item details
                    // are loaded and shown.
                    var invoice = row;
                    invoice.InvoiceItemVouchers = await this._fdm.GetInvoiceItemVouchers(row.Invoice, row);
                    this.gcPaymentDetails.DataSource = invoice.InvoiceItemVouchers;
                    this.gvPaymentDetails.RefreshData();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
    }

}
