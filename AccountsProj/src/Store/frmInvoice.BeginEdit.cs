/*
 * Loads an invoice into the edit form and handles a failed save. BeginEdit awaits a fixed sequence
 * of steps that fill the header, grid, return items, contracting, state, links, installments and
 * payments, with _isLoading and cbTypeSkip held true while controls are filled.
 * InvoiceFractionSettlementSave retries persistence when the save exception has HResult 28 and
 * settlement yields a message. beginEdit_ReturnItems preloads items from a source invoice and sets
 * the type combo for returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.BaseForm;
using Data.VO.Accounts;
using Data.VO.Store;
using static AppServer.AppCode.AppHelper;
using AccountsProj.Common;
using AppServer.AppCode;
using DevExpress.XtraEditors;

namespace AccountsProj.Store
{
    public partial class frmInvoice : AppFormBase
    {
        async Task btnPrint_Click()
        {
            await invoicePrint();
        }

        /// <summary>
        /// Parses cbStore.EditValue through its string form on every call, so Guid.Parse throws
        /// unless the combo holds a Guid-formatted value.
        /// </summary>
        bool isSelectedStore(StoreVO o) { return o.Id == Guid.Parse(Convert.ToString(this.cbStore.EditValue)); }

        async Task BeginEdit()
        {
            try
            {
                await this.invoiceProperty();
                // cbTypeSkip is released at step 49, before the serial-number tab and refreshes;
                // _isLoading stays true until the form title is set.
                this._isLoading = cbTypeSkip = true;
                await this.headerBeginEdit();
                await this.beginEdit_BindInvoiceGridDataSource();

                // Each edit session starts with a new followup list on the static AppHelper
                // member.
                AppHelper.VoucherFollowupList = new List<FollowupVO>();

                AppInvoiceHelper.gridViewInvoiceAddNewRow(ref this.gridViewInvoice);

                // Return items must precede contracting because this step sets the grid data
                // source from _invoice.InvoiceItems.
                await beginEdit_ReturnItems();
                await beginEdit_Contracting();
                await setInvoiceState();

                await this.setStatusBar();

                await this.loadLinks();
                await this.beginEditInstallment();
                // Footer totals run after links and installments load but before the
                // return-invoice and payment refreshes.
                this.FooterCalculation();

                this.cbTypeSkip = false;
                this.showTabPageSerialNumber();

                await returnInvoiceRefreshData();
                await gvPaymentsRefresh();

                AppInvoiceHelper.PopluateInvoiceItemUnits_AfterJsonImport(ref this.gridViewInvoice, this._invoice,
                    this._isImportedFromJson);

                AppInvoiceHelper.MoveHiddenInvoiceItemsToBottom(ref this.gridViewInvoice);
                this.orderControlsDisEnabled();

                this.ucInvoiceCondition.ConditionRefreshData(this._invoice.Conditions);
                this._isLoading = false;
                // An invoice with an empty Id is titled " - New", any other gets its code
                // appended.
                base.Text +=
                    this._invoice.Id == Guid.Empty ? " - New" : $" - {_invoice.Code}";
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
            }
        }

        async void InvoiceFractionSettlementSave(Exception ex)
        {
            try
            {
                // Only HResult 28 goes to fraction settlement; any other error is shown, then msg
                // is also shown if it is non-empty.
                if (ex.HResult != 28)
                    ShowException(this, ex);

                if (ex.HResult == 28)
                {
                    // The toolbar stays disabled through the retry; the finally block re-enables
                    // it even if persisting throws.
                    this.tsInvoice.Enabled = false;
                    // FractionSettlement adjusts _invoice by ref and returns a message; an empty
                    // result means no retry, so the original exception is shown.
                    this.msg = AppInvoiceHelper.FractionSettlement(ref this._invoice, ex);

                    if (string.IsNullOrEmpty(msg))
                        ShowException(this, ex);
                    else
                    {
                        // PostAnyway is copied only when the form flag is set, and the flag is
                        // cleared after the retry completes.
                        if (this._isInvoicePostAnyway)
                            this._invoice.PostAnyway = this._isInvoicePostAnyway;

                        await PersistInvoice();
                        await afterPersistInvoice();

                        this._isInvoicePostAnyway = false;
                    }
                }
                else if (msg.Length > 0)
                    ShowMessage(msg);

                this._requestIsSent = false;

                this._invoice.Voucher?.VoucherItems?.Where(o => o.Id == Guid.Empty).ToList().Clear();
            }
            catch (Exception exception)
            {
                ShowException(this, exception);
            }
            finally
            {
                this._requestIsSent = false;
                this.tsInvoice.Enabled = true;
            }
        }

        // Preset items (a return from another invoice) go into the grid before contracting loads.
        async Task beginEdit_ReturnItems()
        {
            if (this._invoiceItems != null)
            {
                this._invoice.InvoiceItems = this._invoiceItems;
                if (this._returnInvoiceFrom != null)
                {
                    AppInvoiceHelper.SetReadOnlyColumnsForReturnInvoice(ref this.gridViewInvoice);

                    // For RetailSale, SaleConsumptionClub, Consumption and Tolerance sources, the
                    // combo does not take the source type; any other source type is passed to the
                    // combo directly.
                    if (!(this._returnInvoiceFrom.Type == InvoiceVO.InvoiceTypes.RetailSale
                          || this._returnInvoiceFrom.Type == InvoiceVO.InvoiceTypes.SaleConsumptionClub
                          || this._returnInvoiceFrom.Type == InvoiceVO.InvoiceTypes.Consumption
                          || this._returnInvoiceFrom.Type == InvoiceVO.InvoiceTypes.Tolerance))
                        InvoiceHelper.CheckInvoiceTypesByProperty(ref this.cbType, this._returnInvoiceFrom.Type);

                    // Tolerance and Consumption sources instead switch the combo to ReturnSale.
                    if (this._returnInvoiceFrom.Type == Data.VO.Store.InvoiceVO.InvoiceTypes.Tolerance
                        || this._returnInvoiceFrom.Type == Data.VO.Store.InvoiceVO.InvoiceTypes.Consumption)
                        InvoiceHelper.CheckInvoiceTypesByProperty(ref this.cbType,
                            InvoiceVO.InvoiceTypes.ReturnSale);

                    await this.setCustomer_Account(this._returnInvoiceFrom.CustomerSupplier,
                        this._returnInvoiceFrom.AccountCredit);
                    this.tbNote.Text = this._invoice.Note = "Return from invoice code : " + this._returnInvoiceFrom.Code;
                }
            }

            // Runs whether or not preset items exist, so the return grid is built for every
            // invoice.
            InvoiceHelper.createInvoiceReturn(ref this.gvReturnInvoice, this._invoice);
            this.dgInvoice.DataSource = this._invoice.InvoiceItems;
        }

        bool isSelectedTax(object sender, TaxVO o)
        {
            // Requires sender to be a LookUpEdit with a non-null EditValue; otherwise the cast or
            // ToString throws.
            return o.Id == new Guid(((sender as LookUpEdit).EditValue).ToString());
        }
    }

}
