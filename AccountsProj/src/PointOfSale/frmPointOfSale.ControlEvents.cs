/*
 * Event handlers for the point-of-sale form: the invoice grid's mouse handling, a clock refresh,
 * and the on-hold toggle. That toggle either restores a held invoice into the form or persists the
 * current one as held and starts a new one. It also disposes the form's components.
 */
using AccountsProj.Common;
using AppServer.AppCode;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using System;
using System.Linq;
using System.Windows.Forms;


namespace AccountsProj.PointOfSale
{
    public partial class frmPointOfSale : AppServer.BaseForm.AppFormBase
    {
        private void gcInvoice_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = gvInvoice.CalcHitInfo(e.Location);
            if (hitInfo.Column == null) return;
            // Applies only to the date, cost center, unit, store and expiry-date columns; clicks
            // elsewhere or outside any column leave the editor mode unchanged.
            if (hitInfo.Column.Name == "SubscriptionFromDate" || hitInfo.Column.Name == "SubscriptionToDate" || hitInfo.Column.Name == "CostCenter" || hitInfo.Column.Name == "Unit" || hitInfo.Column.Name == "Store" || hitInfo.Column.Name == "ItemExpiryDateOut")
            {
                gvInvoice.CloseEditor();
                gvInvoice.OptionsBehavior.EditorShowMode = EditorShowMode.Default;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            dtInvoiceTime.DateTime = DateTime.Now;
        }

        private async void btnOnHold_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // Acts only on an invoice with no Id; one that already has an Id returns without
                // change.
                if (_invoice.Id != Guid.Empty)
                    return;
                // Treated as empty when no row has an Item set, so blank rows alone still count as
                // empty.
                if (_invoice.InvoiceItems.Where(o => o.Item != null).ToList().Count == 0 || _invoice.InvoiceItems.Count == 0)
                {
                    // Passed by ref, so _invoice may be replaced, and editing of the held invoice
                    // starts only when this returns true.
                    if (InvoiceHelper.GetInvoiceOnHold(ref _invoice))

                    {

                        beginEdit_OnHold();
                    }
                }
                else if (_invoice.InvoiceItems.Where(o => o.Item != null).ToList().Count > 0)
                {
                    endEditInvoice();
                    _invoice.InvoiceOnHold = true;
                    msg = await this._fdm.Persist(_invoice);
                    AppHelper.ShowMessage(this, msg);
                    // Copied from the held invoice before setNewInvoice runs.
                    _invoiceProperty = _invoice.InvoiceProperty;

                    await setNewInvoice();
                }
            }
            catch (Exception ex)
            {
                // Any exception from loading or persisting is handed here.
                this.InvoiceFractionSettlementSave(ex);
            }

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
