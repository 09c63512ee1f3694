/*
 * Keeps the invoice form in step with three kinds of user action: choosing an invoice type,
 * loading an invoice's state, and pressing keys in the item grid. cbType_EditValueChanged writes
 * the chosen type into _invoice, resets or clears its credit, debit and discount accounts, and may
 * open a selection dialog and then await importInvoices or importOrders. setInvoiceState sets up
 * printing and read-only mode, tries to put a saved invoice on hold through _fdm, and sets the
 * window caption. gridViewInvoice_KeyDown first passes keys to InvoiceHelper.Invoice_KeyDown, then
 * handles Enter by focused column and a few Ctrl shortcuts. All three share _invoice, and the type
 * handler also uses the cbTypeSkip flag.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AppServer.AppCode;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FDM;
using Data;
using AccountsProj.Common;
using AccountsProj;
using DevExpress.XtraCharts;
using AccountsProj.Accounts;
using AccountsProj.Orders;
using static Data.VO.Store.InvoiceVO;

namespace AccountsProj.Store
{
    public partial class frmInvoice : AppServer.BaseForm.AppFormBase
    {

        private async void cbType_EditValueChanged(object sender, EventArgs e)
        {
            // The handler only acts on changes made by the user: the value must be non-null, the
            // combo must have focus and cbTypeSkip must be false. Whenever this check fails, the
            // flag is reset, so setting it suppresses just one change event.
            if (!(cbType.EditValue != null && cbType.ContainsFocus && !cbTypeSkip))
            {
                cbTypeSkip = false;
                return;
            }

            var invoiceType = (InvoiceVO.InvoiceTypes)cbType.EditValue;

            // When a saved invoice that has a voucher is switched to Stock_Opening and the user
            // answers No, the combo is set back to _invoice.Type and nothing else changes.
            if (invoiceType == InvoiceVO.InvoiceTypes.Stock_Opening && _invoice.Id != Guid.Empty && _invoice.Voucher != null && AppHelper.IsToBeDeleted(_invoice.Voucher) == DialogResult.No)
            {
                InvoiceHelper.CheckInvoiceTypesByProperty(ref cbType, _invoice.Type);
                return;
            }

            // The type is stored before the branches below, and the Purchase_Order_Return test
            // reads _invoice.Type rather than the local value.
            _invoice.Type = invoiceType;

            // Any type other than Stock_Opening restores the property's default accounts,
            // overwriting manual choices. It also re-enables the editors that the Stock_Opening
            // branch disables.
            if (invoiceType != InvoiceVO.InvoiceTypes.Stock_Opening)
            {
                _invoice.AccountCredit = _invoice.InvoiceProperty.AccountCredit;
                _invoice.AccountDebit = _invoice.InvoiceProperty.AccountDebit;
                _invoice.AccountDiscount = _invoice.InvoiceProperty.AccountDiscount;

                // Each editor shows "Code : Name", or empty text when the account is null.
                stbAccountCredit.Text = _invoice.AccountCredit == null ? "" : _invoice.AccountCredit.Code + " : " + _invoice.AccountCredit.Name;
                stbAccountDebit.Text = _invoice.AccountDebit == null ? "" : _invoice.AccountDebit.Code + " : " + _invoice.AccountDebit.Name;
                stbDiscountAcc.Text = _invoice.AccountDiscount == null ? "" : _invoice.AccountDiscount.Code + " : " + _invoice.AccountDiscount.Name;

                stbAccountCredit.Enabled = true;
                stbAccountDebit.Enabled = true;
                stbDiscountAcc.Enabled = true;
            }

            // At most one branch of this chain runs. For example, a Sales invoice switched to
            // Invoice_Returns opens a selection of PurchaseInvoice documents and then imports with
            // that same kind.
            if ((_invoice.Kind == InvoiceVO.Kinds.Sales || _invoice.Kind == InvoiceVO.Kinds.Restaurant)
     && invoiceType == InvoiceVO.InvoiceTypes.Invoice_Returns)
            {
                var invoiceSelect = new AccountsProj.Store.frmInvoiceSelect();
                invoiceSelect.ShowInvoiceSelect(kind: InvoiceVO.Kinds.PurchaseInvoice, branch: _invoice.Branch);
                await importInvoices(InvoiceVO.Kinds.PurchaseInvoice);
            }
            else
                if ((_invoice.Kind == InvoiceVO.Kinds._Stock || _invoice.Kind == InvoiceVO.Kinds.KitchenRequests) && _invoice.Type == InvoiceVO.InvoiceTypes.Purchase_Order_Return)
            {
                var invoiceSelect = new AccountsProj.Store.frmInvoiceSelect();
                invoiceSelect.ShowInvoiceSelect(InvoiceVO.Kinds.Purchases, true, true, branch: _invoice.Branch);

                await importInvoices(InvoiceVO.Kinds.Purchases);
            }
            else if ((_invoice.Kind == InvoiceVO.Kinds._Stock || _invoice.Kind == InvoiceVO.Kinds.Restaurant || _invoice.Kind == InvoiceVO.Kinds.Purchases)
     && invoiceType == InvoiceVO.InvoiceTypes.Purchase_Order)
            {
                // Purchase_Order on Stock, Restaurant or Purchases invoices opens purchase orders.
                // The next branch opens sales orders instead for Sales, KitchenRequests and
                // PurchaseInvoice invoices.
                new frmOrderSelect().OrderSelectShow(OrderVO.OrderTypes.Purchase_Order, OrderVO.Kinds.Fixed,OrderPropertiesVO.RequestTypes.HardSupplierRequest, branch: _invoice.Branch);
                await importOrders();
            }
            else if ((_invoice.Kind == InvoiceVO.Kinds.Sales || _invoice.Kind == InvoiceVO.Kinds.KitchenRequests || _invoice.Kind == InvoiceVO.Kinds.PurchaseInvoice)
                && invoiceType == InvoiceVO.InvoiceTypes.Purchase_Order)
            {
                new frmOrderSelect().OrderSelectShow(OrderVO.OrderTypes.Sales_Order, OrderVO.Kinds.Fixed,OrderPropertiesVO.RequestTypes.HardSupplierRequest, branch: _invoice.Branch);
                await importOrders();
            }
            else if (invoiceType == InvoiceVO.InvoiceTypes.Customer)
                stbCustomer_SelectClick(null, null);
            else if (invoiceType == InvoiceVO.InvoiceTypes.Stock_Opening)
            {
                // An opening-stock invoice carries no accounts, so all three are cleared and their
                // editors locked until another type is chosen.
                _invoice.AccountCredit = null;
                _invoice.AccountDebit = null;
                _invoice.AccountDiscount = null;

                stbAccountCredit.Clear();
                stbAccountCredit.Enabled = false;
                stbAccountDebit.Clear();
                stbAccountDebit.Enabled = false;

                stbDiscountAcc.Clear();
                stbDiscountAcc.Enabled = false;
            }

            // This check is separate from the chain above. Purchases with Invoice_Returns and
            // PurchaseInvoice with Purchase_Order_Return are matched by none of the earlier
            // conditions, so they open a selection only when the property's return type is
            // Document.
            if (_invoice.InvoiceProperty.ReturnType == InvoicePropertiesVO.ReturnTypes.Document)
            {
                if (_invoice.Kind == InvoiceVO.Kinds.Purchases && invoiceType == InvoiceVO.InvoiceTypes.Invoice_Returns)
                {
                    var invoiceSelect = new AccountsProj.Store.frmInvoiceSelect();
                    invoiceSelect.ShowInvoiceSelect(InvoiceVO.Kinds.PurchaseInvoice, true, true, branch: _invoice.Branch);
                    await importInvoices(InvoiceVO.Kinds.PurchaseInvoice);
                }
                else
                    if (_invoice.Kind == InvoiceVO.Kinds.PurchaseInvoice && invoiceType == InvoiceVO.InvoiceTypes.Purchase_Order_Return)
                {
                    var invoiceSelect = new AccountsProj.Store.frmInvoiceSelect();
                    invoiceSelect.ShowInvoiceSelect(InvoiceVO.Kinds.Purchases, true, true, branch: _invoice.Branch);
                    await importInvoices(InvoiceVO.Kinds.Purchases);
                }
             
            }
            // Focus goes back to the grid after any dialog and import finish, so item entry can
            // continue.
            gridViewInvoice.Focus();
        }

        private async Task setInvoiceState()
        {
            // Printing is enabled from the property's PrintAfterSaveOnly setting and the invoice
            // Id, which is Guid.Empty for an unsaved invoice.
            tsInvoice.EnablePrinting(_invoice.InvoiceProperty.PrintAfterSaveOnly, _invoice.Id);

            // Read-only mode follows whether the toolbar's btnSave item is visible.
            AppInvoiceHelper.SetInvoiceReadOnly(ref gridViewInvoice, ref tsInvoice, ref panelControl1, ref tbInvoiceDiscount, tsInvoice.Items["btnSave"].Visible);

            // A saved invoice not yet on hold is put on hold through _fdm. An exception is only
            // shown, so the caption and lock steps below still run.
            if (_invoice.Id != Guid.Empty && !_invoice.IsOnHold)
            {
                try
                {
                    msg = await _fdm.SetObjectOnHold(_invoice);
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
            }
            else if (_invoice.Id != Guid.Empty && _invoice.UserHolding.Id != AppServer.AppCode.AppHelper.CurrentUser.Id)
            {
                // A saved invoice held by another user gets a message and a caption naming the
                // holder, and goes through the same setReadOnlyInvoice(false) call used for
                // deleted or locked invoices.
                msg = "this invoice is On Hold by : " + _invoice.UserHolding.Name + " , Please wait till the invoice get released";
                AppHelper.ShowMessage(this, msg);
                setReadOnlyInvoice(false);

                Text = "this invoice is On Hold by : " + _invoice.UserHolding.Name + " , Please wait till the invoice get released";
            }
            else
                if (_invoice.Id == Guid.Empty || _invoice.IsOnHold)
            {
                // The caption shows the property name for a new invoice or for one already on hold
                // here. Holds by other users were caught by the branch above.
                Text = _invoice.InvoiceProperty.Name;
            }

            // Since && binds tighter than ||, a deleted invoice always takes this path, while a
            // locked one does so only if it is saved.
            if (_invoice.IsDeleted || _invoice.IsLocked && _invoice.Id != Guid.Empty)
            {
                setReadOnlyInvoice(false);
            }

            // Not every toolbar has btnTransactionsLock. Where it exists, its text offers the
            // opposite of the current lock state.
            if (tsInvoice.Items.Cast<ToolStripItem>().ToList<ToolStripItem>().Any((ToolStripItem t) => t.Name == "btnTransactionsLock"))
            {
                if (_invoice.IsLocked)
                    tsInvoice.Items["btnTransactionsLock"].Text = HelperName.UnLock;
                else
                    tsInvoice.Items["btnTransactionsLock"].Text = HelperName.Lock;
            }
        }

        private async void gridViewInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            // With no open editor and a visible focused column, the method returns at once. So the
            // shortcuts below fire only while a cell is being edited or the focused column is
            // hidden.
            if (gridViewInvoice.ActiveEditor == null && gridViewInvoice.FocusedColumn.Visible)
                return;

            // The shared handler runs first for every key that gets past the guard, and it
            // receives _invoice by reference.
            InvoiceHelper.Invoice_KeyDown(e, ref gridViewInvoice, ref _invoice, _fdm, this);

            switch (e.KeyData)
            {
                case Keys.Enter:
                    if (gridViewInvoice.ActiveEditor == null)
                        return;

                    if (gridViewInvoice.FocusedColumn.Name == "Code" || gridViewInvoice.FocusedColumn.Name == "Name")
                    {
                        // The typed text reaches itemInsert through the shared AppHelper.Code,
                        // which is set to an empty string when nothing is typed.
                        if (gridViewInvoice.EditingValue != null)
                            AppHelper.Code = gridViewInvoice.EditingValue.ToString();
                        else
                            AppHelper.Code = "";

                        await itemInsert(gridViewInvoice.FocusedRowHandle);
                    }
                    else if (gridViewInvoice.FocusedColumn.Name.Equals("ItemSize"))
                    {
                        insertSize();
                        // Marking the key handled stops the grid's own Enter handling. The Code,
                        // Name and Note branches leave it unhandled.
                        e.Handled = true;
                    }
                    else if (gridViewInvoice.FocusedColumn.Name.Equals("Note") || (e.KeyCode == Keys.Return && gridViewInvoice.FocusedColumn.Name.Equals("Reference")))
                    {
                        getNoteFromTemplate();
                    }
                    else if (gridViewInvoice.FocusedColumn.Name.Equals("ItemAccount"))
                    {
                        await inserAccount(gridViewInvoice.FocusedRowHandle);
                        e.Handled = true;
                    }
                    else if (gridViewInvoice.FocusedColumn.Name.Equals("Subscriber"))
                    {
                        customerInsert();
                        e.Handled = true;
                    }
                    else
                        if (gridViewInvoice.FocusedColumn.Name.Equals("Quantity") || gridViewInvoice.FocusedColumn.Name.Equals("ItemPrice"))
                    {
                        // Enter in Quantity or ItemPrice only moves to the next column.
                        AppInvoiceHelper.movetoNextColumn(ref gridViewInvoice);
                        e.Handled = true;
                    }
                    break;

                case Keys.Control | Keys.E:
                    await ExportItemsToExcel();
                    break;

                case Keys.Control | Keys.D:
                    // Copying a row changes totals, so the footer is recalculated at once.
                    AppInvoiceHelper.InvoiceItemCopyRow(ref gridViewInvoice);
                    FooterCalculation();
                    break;

                case Keys.Control | Keys.Delete:
                    // Rows imported from a delivery note or goods receipt note cannot be deleted
                    // with this shortcut.
                    if (AppInvoiceHelper.IsImportedFrom_DeliveryNote_GoodsReceiptNote(_invoice))
                        return;
                    AppInvoiceHelper.DeleteInvoiceItem(ref gridViewInvoice, _invoice);
                    FooterCalculation();
                    break;

                case Keys.Control | Keys.Shift | Keys.U:
                    // Ctrl+Shift+U is for developer users only; for anyone else the key does
                    // nothing here.
                    if (AppServer.AppCode.AppHelper.CurrentUser.UserType != UserVO.UserTypes.Developer)
                        break;
                    setReadOnlyInvoice(true);
                    break;

                case Keys.Control | Keys.I:
                    await ImportItemsFromExcel();
                    break;
            }
        }
    }
}
