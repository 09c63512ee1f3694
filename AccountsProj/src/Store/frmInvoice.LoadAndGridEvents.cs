/*
 * Runs the invoice form's life cycle: loading its reference data and grid, moving values between
 * header controls and the invoice object, and handling display and edit events for the item grid
 * and the serial-number grid. Load runs LoadEvent, which fetches an object list whose entries fill
 * the store and currency combos, then builds the grid and calls BeginEdit and the shown logic in
 * turn. Fields such as _invoice, _invoiceId, totalDiscount and cbTypeSkip carry state between
 * these steps: headerBeginEdit hands _invoice and the header controls to a helper, and endEdit
 * copies the controls back. Many rules depend on the invoice kind: In and InReturn take purchase
 * taxes, Out and OutReturn take selling taxes, and serial-number locks apply to Out and InReturn.
 * Import and order conversion call helpers, then refresh header controls and footer totals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using FDM;
using AccountsProj.Common;
using Data.VO.Store;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using AppServer.AppCode;
using WinControls;
using DevExpress.XtraLayout;
using Data.VO.Construction;
using DevExpress.XtraGrid.Views.Grid;
using AppServer.Commons;
using System.Drawing.Imaging;
using DevExpress.XtraSplashScreen;
using Data.VO.Commons;
using AppServer.Commons.CommForms;
using Data;

namespace AccountsProj.Store
{
    public partial class frmInvoice : AppServer.BaseForm.AppFormBase
    {


        /// <summary>
        /// Copies every header control into _invoice before the invoice is used elsewhere. It
        /// returns false instead of throwing, so a caller can stop when the form holds a value that
        /// cannot be converted.
        /// </summary>
        private async Task<bool> endEdit()
        {
            try
            {
                // Control values are read inside a UI-thread call because this method is awaited
                // and may continue on another thread.
                await this.InvokeOnUIThreadAsync(() =>
                {
                    // Closing both grid editors first commits any cell still being edited, so the
                    // item and serial-number values read below include the last keystroke.
                    gvSerialNumber.CloseEditor();
                    gridViewInvoice.CloseEditor();
                    _invoice.Code = tbInvoiceCode.Text;
                    _invoice.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
                    _invoice.Type = (InvoiceVO.InvoiceTypes)cbType.EditValue;
                    _invoice.BookNumber = tbBookNumber.Text;
                    _invoice.ClientName = stbCustomer.Text;
                    // The customer reference and the typed name are both cleared when the picker
                    // is empty. Otherwise ClientName keeps the text just assigned.
                    if (stbCustomer.IsEmpty)
                    {
                        _invoice.CustomerSupplier = null;
                        _invoice.ClientName = null;
                    }

                    _invoice.Document = tbDocument.Text;
                    _invoice.InvoiceDate = dtInvoiceDate.DateTime;
                    _invoice.DueDate = dtDueDate.DateTime;
                    _invoice.Note = tbNote.Text;
                    _invoice.SpecialNumber = tbSpecialNumber.Text;
                    // Convert.ToDecimal throws on text that is not a number. That exception
                    // reaches the catch, which shows it and returns false.
                    _invoice.CurrencyEquivalent = Convert.ToDecimal(tbCurrencyEquivalent.Text);
                    _invoice.InvoiceTotal = _invoice.InvoiceItems.Sum(o => o.Total);
                    _invoice.DiscountedMoney = totalDiscount;
                    _invoice.InvoiceTotalNet = Convert.ToDecimal(tbInvoiceTotalNet.Text);
                    _invoice.Conditions = ucInvoiceCondition.Conditions;
                    // Each empty picker clears its reference on the invoice. A picker that has
                    // text keeps whatever reference was already set on _invoice, because only the
                    // empty case is written here.
                    if (string.IsNullOrEmpty(stbCostCenter.Text))
                    {
                        _invoice.CostCenter = null;
                    }
                    if (string.IsNullOrEmpty(stbBranch.Text))
                    {
                        _invoice.Branch = null;
                    }
                    if (stbShippingAddress.Text.Equals(string.Empty))
                    {
                        _invoice.ShippingAddress = null;
                    }
                    if (string.IsNullOrEmpty(stbRepresentative.Text))
                    {
                        _invoice.Representative = null;
                    }
                    if (string.IsNullOrEmpty(stbContractingAdvanceAccount.Text))
                    {
                        _invoice.AccountAdvance = null;
                    }
                    if (string.IsNullOrEmpty(stbContractingRetentionAccount.Text))
                    {
                        _invoice.AccountRetention = null;
                    }
                    if (string.IsNullOrEmpty(stbProject.Text))
                        _invoice.Project = null;
                    endEdit_Contracting();

                    gridViewInvoice.CloseEditor();
                    // The item list is taken from the grid's data source after its editor is
                    // closed. The grid then refreshes so computed cells reflect the committed
                    // edits.
                    _invoice.InvoiceItems = (IList<InvoiceItemVO>)gridViewInvoice.DataSource;
                    gridViewInvoice.RefreshData();
                    _invoice.InstallmentList = _installment.GetInstallmentList();
                });
                return true;
            }
            catch (Exception ex)
            {
                // Any failure inside the UI-thread block lands here, so one bad field stops all
                // field copies that come after it.
                AppHelper.ShowException(this, ex);
                return false;
            }
        }

        private async void frmInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the invoice object through _fdm when the form closes. The result is stored
            // in msg.
            msg = await _fdm.SetObjectRelease(_invoice);
        }


        /// <summary>
        /// Enter on the form loads the invoice whose code is typed in the toolbar's tbSearch box.
        /// </summary>
        private async void FrmInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // The chained assignment marks the invoice as not new and disables the toolbar
                // while the lookup runs, which blocks a second search.
                _isNew = tsInvoice.Enabled = false;
                _invoice = await _fdm.GetByCode(tsInvoice.Items["tbSearch"].Text, _invoice.InvoiceProperty);
                tsInvoice.Enabled = true;
                // When no invoice has that code, the form switches to a new invoice with an empty
                // id. BeginEdit then loads the controls for that state.
                if (_invoice == null)
                {
                    _isNew = true;
                    _invoiceId = Guid.Empty;
                }

                await BeginEdit();
            }
        }

        /// <summary>
        /// Runs on every command key. Before the base handling, it copies the current invoice id
        /// into both _invoiceId and AppHelper.Id.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (_invoice != null)
                {
                    AppHelper.Id = _invoiceId = _invoice.Id;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                // If anything here throws, the key is reported as handled, so base processing does
                // not run for it.
                return true;
            }
        }

        private async void frmInvoice_Load(object sender, EventArgs e)
        {

            // LoadEvent is awaited through TaskOverlay on this form. Errors are handled inside
            // LoadEvent itself.
            await LoadEvent().TaskOverlay(this);
        }
        /// <summary>
        /// The order matters: the object list must be fetched first, because the store combo takes
        /// its stores from index 2 of that list (the currency combo its currencies from index 8)
        /// and BeginEdit depends on the grid built by createInvoiceGrid.
        /// </summary>
        private async Task LoadEvent()
        {
            try
            {
                // A form opened only for its controls skips all data loading.
                if (_loadFormForControlsOnly)
                {
                    return;
                }
                this.IsAsyncLoadPending = true;
                // The returned list is indexed by position. Entry 2 is read as stores and entry 8
                // as currencies below, so the order of entries must match these indexes.
                invoiceObjectList = await _fdm.GetInvoiceObjectLoadList(_kind, false, ItemAttributeVO.Kinds.Project, StoreVO.Kinds.Accounting, _invoice, _invoiceId, _invoiceProperty, false);
                this._links = new ucLinks();
                loadInstallment();
                cbStore.DataSourceIList<StoreVO>((IList<StoreVO>)invoiceObjectList[2]);
                cbCurrency.DataSourceIList<CurrencyVO>((IList<CurrencyVO>)invoiceObjectList[8]);
                await toolStripItems();
                createInvoiceGrid();
                // Each await runs after the one before it. Because of the catch below, a failure
                // in one step skips all later steps.
                await BeginEdit();
                await frmInvoice_Shown();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Creates a fresh installment control on the installment tab for the current invoice. Its
        /// callback passes a chosen installment and _invoice to VoucherHelper.InstallmentPayment.
        /// </summary>
        private void loadInstallment()
        {
            _installment = new ucInstallment();
            _installment.Show(tabInstallment, _invoice, components, installment =>
            {
                AccountsProj.Common.VoucherHelper.InstallmentPayment(installment, _invoice);
            });
        }

        /// <summary>
        /// Picks the tax list by invoice kind: purchase taxes for In and InReturn, selling taxes
        /// for Out and OutReturn. For any other kind, _taxList keeps its earlier value. The VAT
        /// combo is filled only when that value is not null.
        /// </summary>
        private async Task load_Contracting()
        {
            if (_invoice.Kind == InvoiceVO.Kinds.In || _invoice.Kind == InvoiceVO.Kinds.InReturn)
            {
                _taxList = await _fdm.GetTaxsBy(TaxVO.TaxKinds.Purchase);
            }
            else if (_invoice.Kind == InvoiceVO.Kinds.Out || _invoice.Kind == InvoiceVO.Kinds.OutReturn)
            {
                _taxList = await _fdm.GetTaxsBy(TaxVO.TaxKinds.Selling);
            }
            if (_taxList == null)
                return;
            cbContractingVat.DataSourceIList<TaxVO>(_taxList);
        }

        private async Task frmInvoice_Shown()
        {
            try
            {
                // No invoice means nothing to lay out, so the common code, layout and branch
                // display are all skipped.
                if (_invoice == null)
                {
                    return;
                }

                await ExecuteCommonCodeAsync();
                await controlsLayout();
                // cbTypeSkip is cleared only after the common code and layout have run.
                cbTypeSkip = false;
                stbBranch.ShowBranch(_invoice);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void gridViewInvoice_Click(object sender, EventArgs e)
        {
            showTabPageSerialNumber();
        }

        /// <summary>
        /// Adjusts only the text shown in item cells; the values themselves are unchanged. Rows
        /// with a negative source index are skipped, because they are not rows of the data source
        /// list.
        /// </summary>
        private void gridViewInvoice_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0)
            {
                return;
            }
            var invoiceItem = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.ListSourceRowIndex];
            var columnName = e.Column.Name;
            // Numeric cells are blanked when their value is null or its text is exactly "0". A tax
            // column is also blanked when the row has no item.
            if ((columnName == "Quantity" || columnName == "ItemPrice" || columnName == "Total" || columnName == "PercentageTax" || columnName == "TaxAmount") && (e.Value == null || e.Value.ToString() == "0"))
            {
                e.DisplayText = "";
            }
            else if ((columnName == "PercentageTax" || columnName == "TaxAmount" || columnName == "Tax") && invoiceItem.Item == null)
            {
                e.DisplayText = "";
            }
            else if (columnName == "ItemAccount" && invoiceItem.CustomerSupplier != null && e.Value != null && e.Value.ToString() != invoiceItem.CustomerSupplier.Name)
            {
                e.DisplayText = $"{e.Value}/ {invoiceItem.CustomerSupplier.Name}";
            }
            // This check runs after the branches above and matches on FieldName, not Name. An item
            // with integer quantities therefore shows a truncated value: 3.75 displays as "3", and
            // a zero quantity blanked above is shown again as "0".
            if (e.Column.FieldName == "Quantity")
            {
                var rowItem = invoiceItem;
                if (rowItem.Item != null && rowItem.Item.QuantityIsInteger == CommonVO.ToggleOption.True)
                    e.DisplayText = ((int)rowItem.Quantity).ToString();
            }
        }

        private void gridViewInvoice_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            AppInvoiceHelper.gvInvoice_CustomDrawCell(ref e, ref gridViewInvoice, ref itemSubscription);
        }

        /// <summary>
        /// Enter in the Unit, Quantity or ItemColor editor copies values from columns that have an
        /// unbound expression into the focused cell.
        /// </summary>
        private async void dgInvoice_ProcessGridKey(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    if (gridViewInvoice.ActiveEditor != null && (gridViewInvoice.FocusedColumn.Name.Equals("Unit") || gridViewInvoice.FocusedColumn.Name.Equals("Quantity") || gridViewInvoice.FocusedColumn.Name.Equals("ItemColor")))
                    {
                        // For each column with an unbound expression, the focused column takes
                        // that expression and the focused cell takes that column's value, cast to
                        // int. When several columns qualify, the last one wins.
                        foreach (GridColumn gridColumn in gridViewInvoice.Columns)
                        {
                            if (string.IsNullOrEmpty(gridColumn.UnboundExpression))
                                continue;
                            gridViewInvoice.FocusedColumn.UnboundExpression = gridColumn.UnboundExpression;
                            gridViewInvoice.SetRowCellValue(gridViewInvoice.FocusedRowHandle, gridViewInvoice.FocusedColumn, (int)gridViewInvoice.GetRowCellValue(gridViewInvoice.FocusedRowHandle, gridColumn.FieldName));
                        }
                        var invoiceItem = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle];
                        // Clearing NotCalculate lets the row be recalculated. The focused column's
                        // borrowed expression is then removed.
                        if (invoiceItem != null)
                            invoiceItem.NotCalculate = false;
                        gridViewInvoice.FocusedColumn.UnboundExpression = null;
                    }
                    break;
            }
        }

        private void gridViewInvoice_RowStyle(object sender, RowStyleEventArgs e)
        {
            AccountsProj.Common.InvoiceHelper.Invoice_RowStyle(e, ref gridViewInvoice, ref _invoice);
        }

        /// <summary>
        /// Runs before a grid cell opens for editing. It shows the serial-number tab, applies the
        /// helper's rules, then may cancel the edit.
        /// </summary>
        private void gridViewInvoice_ShowingEditor(object sender, CancelEventArgs e)
        {
            showTabPageSerialNumber();
            AccountsProj.Common.InvoiceHelper.gvInvoice_ShowingEditor(ref gridViewInvoice, e, _invoice, _fdm);

            // On Out and InReturn invoices, an item cannot be edited while the focused
            // serial-number row is already saved (non-empty id) and has an InvoiceItemOut link.
            if (gvSerialNumber.FocusedRowHandle >= 0 && (_invoice.Kind == InvoiceVO.Kinds.Out || _invoice.Kind == InvoiceVO.Kinds.InReturn) && ((IList<ItemSerialNumberVO>)gvSerialNumber.DataSource)[gvSerialNumber.FocusedRowHandle].Id != Guid.Empty && ((IList<ItemSerialNumberVO>)gvSerialNumber.DataSource)[gvSerialNumber.FocusedRowHandle].InvoiceItemOut != null)
                e.Cancel = true;

            // Items already returned cannot be edited. The message always names the invoice of the
            // first return entry, whichever entry matched.
            if (_invoice != null && _invoice.ReturnInvoiceItems != null && _invoice.ReturnInvoiceItems.Count > 0 && _invoice.ReturnInvoiceItems.Any(o => o.Id == ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Id))
            {
                AppHelper.ShowMessage(_fdm.ItemReturn(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Item, _invoice.ReturnInvoiceItems[0].Invoice.Code));
                e.Cancel = true;
            }
        }

        private async void gridViewInvoice_ShownEditor(object sender, EventArgs e)
        {
            await AccountsProj.Common.InvoiceHelper.gridViewInvoice_ShownEditor(sender, e, _invoice, _fdm, stbBranch, expiryDateLookUp);
        }

        /// <summary>
        /// Changing a serial number's size applies it through insertSizeForSerialNumber. Enter in
        /// the size column does the same.
        /// </summary>
        private void gvSerialNumber_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "ItemSize")
                insertSizeForSerialNumber();
        }

        private async void gvSerialNumber_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    if (gvSerialNumber.FocusedColumn != null && gvSerialNumber.FocusedColumn.Name.Equals("ItemSize"))
                        insertSizeForSerialNumber();
                    else if (gvSerialNumber.FocusedColumn != null && gvSerialNumber.FocusedColumn.Name.Equals("SerialNumber"))
                        await AppInvoiceHelper.InsertSerialNumber(_invoice, gridViewInvoice, gvSerialNumber, gcSerialNumber, insertItemSerialNumber, _fdm);
                    break;
                case Keys.Control | Keys.I:
                    ImportSerialNumbersFromExcel();
                    break;
            }
        }

        private void gvSerialNumber_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Same lock as on the item grid. Without the item grid's FocusedRowHandle >= 0 check,
            // this indexes the serial list with the focused handle directly.
            if ((_invoice.Kind == InvoiceVO.Kinds.Out || _invoice.Kind == InvoiceVO.Kinds.InReturn) && ((IList<ItemSerialNumberVO>)gvSerialNumber.DataSource)[gvSerialNumber.FocusedRowHandle].Id != Guid.Empty && ((IList<ItemSerialNumberVO>)gvSerialNumber.DataSource)[gvSerialNumber.FocusedRowHandle].InvoiceItemOut != null)
                e.Cancel = true;
        }

        private async void gvSerialNumber_ShownEditor(object sender, EventArgs e)
        {
            // The handlers below apply only when a serial-number row is focused and the invoice is
            // neither In nor OutReturn.
            if (gvSerialNumber.FocusedRowHandle < 0 || _invoice.Kind == InvoiceVO.Kinds.In || _invoice.Kind == InvoiceVO.Kinds.OutReturn)
                return;
            var view = (GridView)sender;
            LookUpEdit lke;
            ItemVO item = null;
            if (view.FocusedColumn.FieldName == "ItemColorIn.Id" && _invoice.Kind == InvoiceVO.Kinds.In)
            {
                if (view.ActiveEditor is LookUpEdit)
                {
                    lke = (LookUpEdit)view.ActiveEditor;
                    item = ((IList<ItemSerialNumberVO>)gvSerialNumber.DataSource).ToList()[gvSerialNumber.FocusedRowHandle].Item;
                    if (item == null)
                        return;
                    var serialNumberSerial = ((IList<ItemSerialNumberVO>)gvSerialNumber.DataSource).ToList()[gvSerialNumber.FocusedRowHandle].SerialNumber;
                    var storeId = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).ToList()[gridViewInvoice.FocusedRowHandle].Store.Id;
                    lke.Properties.DataSource = _fdm.GetItemSerialNumberInAttribute(ItemAttributeVO.Kinds.Color, item.Id, storeId, serialNumberSerial);
                }
            }
            else if (view.FocusedColumn.Name == "Unit")
            {
                item = ((IList<ItemSerialNumberVO>)gvSerialNumber.DataSource).ToList()[gvSerialNumber.FocusedRowHandle].Item;
                if (view.ActiveEditor is LookUpEdit)
                {
                    lke = (LookUpEdit)view.ActiveEditor;
                    if (item == null)
                        return;
                    lke.Properties.DataSource = await _fdm.GetItemUnits(item);
                }
            }
        }

        /// <summary>
        /// The helper returns a pair: the discount total and the new cbTypeSkip value. Both are
        /// stored back into the form's fields after the call.
        /// </summary>
        private async Task headerBeginEdit()
        {
            var result = await AccountsProj.Common.InvoiceHelper.InvoiceHeaderBeginEdit(_invoice,
            cbCurrency,
            cbType,
            stbCustomer,
            tbBookNumber,
            tbCurrencyEquivalent,
            tbDocument,
            stbBranch,
            stbFollowUp,
            tbInvoiceCode,
            tbNote,
            tbSpecialNumber,
            dtInvoiceDate,
            dtDueDate,
            stbShippingAddress,
            tbInvoiceTotalGross,
            tbInvoiceDiscount,
            totalDiscount,
            tbInvoiceTotalNet,
            stbCostCenter,
            stbAccountCredit,
            stbAccountDebit,
            stbDiscountAcc,
            stbRepresentative,
            cbStore,
            _fdm,
            invoiceObjectList,
            cbTypeSkip);
            totalDiscount = result.Item1;
            cbTypeSkip = result.Item2;

            // The project picker shows "Code : Name", for example "P01 : Tower". It is set to
            // empty text when the invoice has no project.
            if (_invoice.Project != null)
            {
                stbProject.Text = _invoice.Project.Code + " : " + _invoice.Project.Name;
            }
            else
            {
                stbProject.Text = "";
            }
        }

        /// <summary>
        /// After the helper fills _invoice from the imported invoices, the header controls are
        /// rewritten from it and the footer totals are recalculated.
        /// </summary>
        private async Task importInvoices(InvoiceVO.Kinds kind)
        {
            await AppInvoiceHelper.ImportInvoices(kind, _invoice, gridViewInvoice, _fdm, _mainStore, _taxDefualt, _isTaxable, _invoiceSettings,this);

            stbBranch.Text = _invoice.Branch != null ? _invoice.Branch.Code + " : " + _invoice.Branch.Name : "";
            tbSpecialNumber.Text = _invoice.SpecialNumber;
            cbCurrency.EditValue = _invoice.Currency.Id;
            stbShippingAddress.Text = _invoice.ShippingAddress?.Name;
            stbRepresentative.Text = _invoice.Representative != null ? _invoice.Representative.Code + " : " + _invoice.Representative.Name : "";
            stbCustomer.Text = _invoice.CustomerSupplier?.Name;

            // Return kinds show the account together with the customer. For example, code "4100",
            // name "Returns" and customer "X" give "4100:Returns \ X". A null account leaves its
            // parts empty, giving ": \ X".
            if (kind == InvoiceVO.Kinds.SellReturn)
            {
                stbAccountCredit.Text = _invoice.AccountCredit?.Code + ":" + _invoice.AccountCredit?.Name + " \\ " + _invoice.CustomerSupplier?.Name;
            }
            else if (kind == InvoiceVO.Kinds.PurchaseReturn)
            {
                stbAccountDebit.Text = _invoice.AccountDebit?.Code + ":" + _invoice.AccountDebit?.Name + " \\ " + _invoice.CustomerSupplier?.Name;
            }
            FooterCalculation();
        }

        /// <summary>
        /// Only a form opened with an order type converts an order. The type is forced to Order,
        /// cbType is checked against it, and the skip flag is cleared before the import.
        /// </summary>
        private async Task loadOrder()
        {
            if (_orderType != null)
            {
                _invoice.Type = InvoiceVO.InvoiceTypes.Order;
                AccountsProj.Common.InvoiceHelper.CheckInvoiceTypesByProperty(ref cbType, _invoice.Type);
                cbTypeSkip = false;
                await importOrders();
            }
        }

        /// <summary>
        /// Fills _invoice from the order through the helper, then copies its fields into the header
        /// controls and recalculates the footer.
        /// </summary>
        private async Task importOrders()
        {
            await AppInvoiceHelper.ConvertOrderToInvoice(_invoice, gridViewInvoice, _fdm);

            stbBranch.Text = _invoice.Branch != null ? _invoice.Branch.Code + " : " + _invoice.Branch.Name : "";
            tbSpecialNumber.Text = _invoice.SpecialNumber;
            tbDocument.Text = _invoice.Document;
            tbNote.Text = _invoice.Note;
            cbCurrency.EditValue = _invoice.Currency.Id;
            stbShippingAddress.Text = _invoice.ShippingAddress?.Name;
            stbRepresentative.Text = _invoice.Representative != null ? _invoice.Representative.Code + " : " + _invoice.Representative.Name : "";
            // With no cost center, the null-conditional parts become empty and the text is " : ".
            stbCostCenter.Text = _invoice.CostCenter?.Code + " : " + _invoice.CostCenter?.Name;
            FooterCalculation();
            // A due date is set to today only for a new invoice. With a customer it is the
            // invoice date plus the customer's credit days.
            if (_invoice.Id == Guid.Empty)
            {
                dtDueDate.DateTime = DateTime.Now;
            }
            if (_invoice.CustomerSupplier != null)
            {
                dtDueDate.DateTime = dtInvoiceDate.DateTime.AddDays(_invoice.CustomerSupplier.CreditDays);
            }

            // Out and InReturn invoices show the credit account, while In and OutReturn show the
            // debit account. Either is written as "Code : Name", or as empty text when the account
            // is missing.
            if (_invoice.Kind == InvoiceVO.Kinds.Out || _invoice.Kind == InvoiceVO.Kinds.InReturn)
            {
                stbAccountCredit.Text = _invoice.AccountCredit != null ? _invoice.AccountCredit.Code + " : " + _invoice.AccountCredit.Name : "";
            }
            else if (_invoice.Kind == InvoiceVO.Kinds.In || _invoice.Kind == InvoiceVO.Kinds.OutReturn)
            {
                stbAccountDebit.Text = _invoice.AccountDebit != null ? _invoice.AccountDebit.Code + " : " + _invoice.AccountDebit.Name : "";
            }
            stbShippingAddress.Text = _invoice.ShippingAddress?.Name;
            stbCustomer.Text = _invoice.CustomerSupplier?.Name;
            // The order-related controls are updated only after all fields have been filled.
            orderControlsDisEnabled();
        }
    }
}
