/*
 * Builds an invoice in a DevExpress grid from other documents and locks parts of the invoice
 * screen against editing. ImportInvoices and ImportOnHoldInvoice read source lines, add each one
 * through InsertItem at a running row index, patch the new grid row, and then reapply special
 * offers across every row. The list of notes to import comes from the shared AppHelper.Invoices.
 * ConvertOrderToInvoiceValiditin hands its order on through the shared AppHelper.Orders. The
 * account lookups resolve a customer or supplier account, falling back to the parent record. The
 * read-only helpers disable grid columns, toolbar buttons and form controls according to how the
 * invoice was produced.
 */
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using Data.VO.Store;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Linq;
using Data.VO.Accounts;
using WinControls;
using Data.VO.Commons;
using System.Data.Common;
using Microsoft.Win32;
using Data.CommonMethods;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using Data.VO.Settings;
using System.Threading.Tasks;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Linq.Expressions;
using AppServer.BaseForm;


namespace AppServer.AppCode
{
    public partial class AppInvoiceHelper
    {
        #region Methods
        /// <summary>
        /// Merges every note in AppHelper.Invoices into _invoice. It checks the notes first, copies
        /// header fields from the first note, inserts each note line as a grid row, links each note
        /// to _invoice, and then sets the counter account and locks the imported columns.
        /// </summary>
        public static async Task  ImportInvoices(InvoiceVO.Kinds kind, InvoiceVO _invoice, GridView gridViewInvoice, InvoiceFDM _fdm, Data.VO.Store.StoreVO mainStore, TaxVO taxDefualt, bool isTaxable,InvoiceSettingsVO invoiceSettings, AppFormBase appForm)
        {
            // A null or empty selection returns before anything on _invoice or the grid is
            // touched.
            if (AppHelper.Invoices == null || AppHelper.Invoices.Count == 0)
                return;

            // Imported rows start at the focused row. The writes after each InsertItem call
            // address the row at index, so index must advance exactly once per imported line.
            int index = gridViewInvoice.FocusedRowHandle;

            // Every note is compared with the first note's CustomerSupplier.Id. A single mismatch
            // stops the import before _invoice is changed.
            if (AppHelper.Invoices.Any(o => o.CustomerSupplier.Id != AppHelper.Invoices[0].CustomerSupplier.Id))
            {
                string msg = "All the selected " + _invoice.KindDescrption + " must have the same source "
                    + AppHelper.Invoices[0].CustomerSupplier?.Name;
                if (AppHelper.RightToLeft)
                {
                    // Right-to-left variant of the message above, chosen when
                    // AppHelper.RightToLeft is set.
                    msg = "كل اوامر " + _invoice.KindDescrption + " يجب ان تكون من نفس المصدر"
                        + AppHelper.Invoices[0].CustomerSupplier?.Name;
                }

                AppHelper.ShowMessage(msg);
                return;
            }

            // Vouchered and unvouchered notes cannot be mixed. If any note has a voucher, a note
            // without one aborts the import.
            if (AppHelper.Invoices.Any(grn => grn.Voucher != null))
            {
                if (AppHelper.Invoices.Any(grn => grn.Voucher == null))
                {
                    string str = "All the selected " + AppHelper.Invoices[0].KindDescrption + " must have vouchers";
                    if (AppHelper.RightToLeft)
                    {
                        str = "كل اوامر " + AppHelper.Invoices[0].KindDescrption + " يجب ان تكون لها قيود";
                    }
                    AppHelper.ShowMessage(str);
                    return;
                }
            }

            // When vouchers exist, all notes must share one DeliveryTempAccount id. For example,
            // two notes with different ids give a distinct count of 2, and the import returns.
            if (AppHelper.Invoices.Any(grn => grn.Voucher != null))
            {
                if (AppHelper.Invoices.Select(grn => grn.InvoiceProperty.DeliveryTempAccount.Id).Distinct().Count() > 1)
                {
                    string str = "All the selected " + AppHelper.Invoices[0].KindDescrption + " must have vouchers";
                    if (AppHelper.RightToLeft)
                    {
                        str = "كل اوامر " + AppHelper.Invoices[0].KindDescrption + " يجب ان تكون لها قيود";
                    }
                    AppHelper.ShowMessage(str);
                    return;
                }
            }

            // Header fields come only from the first note. The checks above guarantee only that
            // the customer or supplier and the voucher setup agree across notes.
            _invoice.Currency = AppHelper.Invoices[0].Currency;
            _invoice.Branch = AppHelper.Invoices[0].Branch;
            // Unproxy swaps the branch reference for a concrete BranchVO before it is stored on
            // the target invoice.
            _invoice.Branch = _invoice.Branch.Unproxy<BranchVO>();
            _invoice.SpecialNumber = AppHelper.Invoices[0].SpecialNumber;
            _invoice.ShippingAddress = AppHelper.Invoices[0].ShippingAddress;
            _invoice.Representative = AppHelper.Invoices[0].Representative;

            // The flag is threaded through successive InsertItem calls. Each call receives the
            // value returned as Item2 by the previous call.
            bool isConvertToInvoice = false;
            foreach (var inv in AppHelper.Invoices)
            {
                // Notes are linked both ways according to kind. For any other kind, lines are
                // copied but no link is recorded.
                if (kind == InvoiceVO.Kinds.GoodsReceiptNote)
                {
                    inv.GoodsReceiptNoteInvoiceSource = _invoice;
                    _invoice.GoodsReceiptNote.Add(inv);
                }
                else if (kind == InvoiceVO.Kinds.DeliveryNote)
                {
                    inv.Invoice = _invoice;
                    _invoice.DeliveryNotes.Add(inv);
                }

                foreach (var invItem in inv.InvoiceItems)
                {
                    // EditingValue and the shared AppHelper.Code are set again for each line, so
                    // nothing from the previous line is left in them when InsertItem runs.
                    gridViewInvoice.EditingValue = null;
                    AppHelper.Code = invItem.Item.Code;

                    // The final true argument is passed only on this path. ImportOnHoldInvoice
                    // calls InsertItem without it.
                    var data = await InsertItem(gridViewInvoice, _invoice, isConvertToInvoice, index, invItem.ItemPrice,
                    invItem.Quantity, invItem.Unit, invItem.Store, taxDefualt, isTaxable, invoiceSettings, _fdm, true);

                    // The fields below are not arguments to InsertItem, so they are copied from
                    // the source line onto the new row afterwards. Reference records the code of
                    // the note the row came from.
                    isConvertToInvoice = data.Item2;
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].InputCode = invItem.InputCode;
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Reference = "invoice Code : " + inv.Code;
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Note = invItem.Note;
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Discount = invItem.Discount;
                     ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].DiscountedMoney = invItem.DiscountedMoney;
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].ItemGiftParentRow = invItem.ItemGiftParentRow;
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].CostCenter = invItem.CostCenter;

                    // A fresh subscription object is built so that the new row does not share the
                    // source line's instance.
                    if (invItem.InvoiceItemSubscription != null)
                    {
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].InvoiceItemSubscription = new InvoiceItemSubscriptionVO();
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].InvoiceItemSubscription.Subscriber = invItem.InvoiceItemSubscription.Subscriber;
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].InvoiceItemSubscription.SubscriptionFromDate = invItem.InvoiceItemSubscription.SubscriptionFromDate;
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].InvoiceItemSubscription.SubscriptionToDate = invItem.InvoiceItemSubscription?.SubscriptionToDate;
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].InvoiceItemSubscription.SubscriptionStatus = invItem.InvoiceItemSubscription.SubscriptionStatus;
                    }
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].itemSpecialOfferParent = invItem.itemSpecialOfferParent;

                    index++;
                }

                // Sources are flagged only after all their lines have been inserted.
                inv.IsImported = true;
            }
            // The total discount is summed over all lines of _invoice, including rows that existed
            // before the import.
            _invoice.DiscountedMoney = _invoice.InvoiceItems.Sum(o => o.DiscountedMoney);
            _invoice.CustomerSupplier = AppHelper.Invoices[0].CustomerSupplier;
            // A goods receipt note sets the supplier as the credit account, and a delivery note
            // sets the customer as the debit account. Other kinds leave both accounts unchanged.
            if (kind == InvoiceVO.Kinds.GoodsReceiptNote)
            {
                _invoice.AccountCredit = await getCustomerSupplierAccount(_invoice, _fdm);
            }
            else if (kind == InvoiceVO.Kinds.DeliveryNote)
            {
                _invoice.AccountDebit = await getCustomerSupplierAccount(_invoice, _fdm);
            }
            // Must run after the links above. The lock check looks for non-empty DeliveryNotes or
            // GoodsReceiptNote collections on _invoice.
            SetReadOnlyColumnsForImportedNote(ref gridViewInvoice, _invoice, appForm);

            // The second pass covers every grid row, not only the imported ones, and reconfigures
            // special offers for any row whose item has at least one offer.
            index = 0;
            while(index < ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Count)
             {
                if(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Item != null &&
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Item.ItemSpecialOffers.Count > 0)
                {
                    var itemSp = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Item;
                    ConfigSpesialItems(ref gridViewInvoice, itemSp.ItemSpecialOffers, itemSp, index, false);
                }
                index++;
             }
        }
        /// <summary>
        /// Copies the lines of one held invoice into invoice using the same insert-then-patch steps
        /// as ImportInvoices, then clears the hold flag. The early return tests only
        /// AppHelper.Invoices, while invoiceSelect supplies all the data.
        /// </summary>
        public static async Task ImportOnHoldInvoice(InvoiceVO invoiceSelect, InvoiceVO invoice, GridView gridViewInvoice, InvoiceFDM _fdm,
           TaxVO taxDefualt, bool isTaxable,InvoiceSettingsVO invoiceSettings)
        {
            if (AppHelper.Invoices == null)
                return;

            int index = gridViewInvoice.FocusedRowHandle;

            invoice.Currency = invoiceSelect.Currency;
            invoice.Branch = invoiceSelect.Branch;
            invoice.Branch = invoice.Branch.Unproxy<BranchVO>();
            invoice.SpecialNumber = invoiceSelect.SpecialNumber;
            invoice.ShippingAddress = invoiceSelect.ShippingAddress;
            invoice.Representative = invoiceSelect.Representative;

            bool isConvertToInvoice = false;
            foreach (var invItem in invoiceSelect.InvoiceItems)
            {
                gridViewInvoice.EditingValue = null;
                AppHelper.Code = invItem.Item.Code;

                var data = await InsertItem(gridViewInvoice, invoice, isConvertToInvoice, index, invItem.ItemPrice,
                    invItem.Quantity, invItem.Unit, invItem.Store, taxDefualt, isTaxable, invoiceSettings, _fdm);
                // Fewer fields are copied than in ImportInvoices. Reference, InputCode, CostCenter
                // and subscription data are not carried over.
                isConvertToInvoice = data.Item2;

                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Note = invItem.Note;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Discount = invItem.Discount;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].DiscountedMoney = invItem.DiscountedMoney;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].ItemGiftParentRow = invItem.ItemGiftParentRow;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].itemSpecialOfferParent = invItem.itemSpecialOfferParent;
                index++;
            }
            
            // Clearing InvoiceOnHold turns the restored content into a normal invoice.
            invoice.InvoiceOnHold = false;
            invoice.DiscountedMoney = invoice.InvoiceItems.Sum(o => o.DiscountedMoney);
            invoice.CustomerSupplier = invoiceSelect.CustomerSupplier;

            // The special offers pass is the same as in ImportInvoices and covers every row in the
            // grid.
            index = 0;
            while (index < ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Count)
            {
                if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Item != null &&
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Item.ItemSpecialOffers.Count > 0)
                {
                    var itemSp = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Item;
                    ConfigSpesialItems(ref gridViewInvoice, itemSp.ItemSpecialOffers, itemSp, index, false);
                }
                index++;
            }
        }
        /// <summary>
        /// Resolves the counter account in order: the customer or supplier's own account; otherwise
        /// the parent record reloaded by id, returning the parent's account; otherwise, with no
        /// customer or supplier, the invoice's own account side.
        /// </summary>
        public static async Task<AccountVO> getCustomerSupplierAccount(InvoiceVO _invoice, InvoiceFDM _fdm)
        {

            if (_invoice.CustomerSupplier != null && _invoice.CustomerSupplier.Account != null)
            {
                _invoice.CustomerSupplier.Account = _invoice.CustomerSupplier.Account.Unproxy<AccountVO>();
                return _invoice.CustomerSupplier.Account;
            }
            else if (_invoice.CustomerSupplier != null)
            {
                // The reloaded parent replaces the one held in memory, so the caller's
                // CustomerSupplier keeps the fetched instance.
                _invoice.CustomerSupplier.Parent = await _fdm.GetCustomerSupplierBy(_invoice.CustomerSupplier.Parent.Id);
                return _invoice.CustomerSupplier.Parent.Account;
            }
            else
            {
                // Fallback by kind: Purchase returns AccountCredit and Invoice returns
                // AccountDebit. Any other kind without a customer or supplier gets null.
                if (_invoice.Kind == InvoiceVO.Kinds.Purchase)
                {
                    return _invoice.AccountCredit;
                }
                else if (_invoice.Kind == InvoiceVO.Kinds.Invoice)
                {
                    return _invoice.AccountDebit;
                }
            }

            return null;
        }
        /// <summary>
        /// Same first two steps as the invoice overload, without the kind-based fallback. A null
        /// customer or supplier yields null.
        /// </summary>
        public static async Task<AccountVO> getCustomerSupplierAccount(CustomerSupplierVO customerSupplier, InvoiceFDM _fdm)
        {

            if (customerSupplier != null && customerSupplier.Account != null)
            {
                customerSupplier.Account = customerSupplier.Account.Unproxy<AccountVO>();
                return customerSupplier.Account;
            }
            else if (customerSupplier != null)
            {
                customerSupplier.Parent = await _fdm.GetCustomerSupplierBy(customerSupplier.Parent.Id);
                return customerSupplier.Parent.Account;
            }

            return null;
        }
        /// <summary>
        /// Makes the serial-number grid show one entry per unit of quantity. Inbound kinds use
        /// ItemSerialNumbersIn and outbound kinds use ItemSerialNumbersOut. Other kinds only
        /// refresh the view.
        /// </summary>
        public static void InsertRowsSerialNumber(InvoiceItemVO invoiceItem, ref InvoiceVO invoice, ref GridView gvSerialNumber, ref GridControl gcSerialNumber)
        {
            if (invoice.Kind == InvoiceVO.Kinds.Purchase || invoice.Kind == InvoiceVO.Kinds.SaleReturn)
            {
                if (invoiceItem.ItemSerialNumbersIn == null)
                {
                    invoiceItem.ItemSerialNumbersIn = new List<ItemSerialNumberVO>();
                }

                // For example, with Quantity 3 and one existing entry, the loop adds blanks at
                // index 0 and 1, giving a count of 3, and then breaks at index 2. Existing entries
                // beyond Quantity are kept.
                for (int index = 0; index < invoiceItem.Quantity; index++)
                {
                    // An entry that points at a different item is re-pointed at the matching
                    // invoice line's item. Single requires exactly one invoice line with this Id.
                    if (invoiceItem.ItemSerialNumbersIn.Count > index && invoiceItem.ItemSerialNumbersIn[index].Item != null && invoiceItem.ItemSerialNumbersIn[index].Item.Id != invoiceItem.Item.Id)
                    {
                        invoiceItem.ItemSerialNumbersIn[index].Item = invoice.InvoiceItems.Single(o => o.Id == invoiceItem.Id).Item;
                    }

                    if (invoiceItem.ItemSerialNumbersIn.Count >= invoiceItem.Quantity)
                    {
                        break;
                    }
                    // New inbound entries record both the source line and its item, unlike
                    // outbound blanks.
                    ItemSerialNumberVO itemFIFO = new ItemSerialNumberVO();
                    itemFIFO.InvoiceItemIn = invoiceItem;
                    itemFIFO.Item = invoiceItem.Item;
                    invoiceItem.ItemSerialNumbersIn.Add(itemFIFO);
                }
                gcSerialNumber.DataSource = invoiceItem.ItemSerialNumbersIn;
            }
            else if (invoice.Kind == InvoiceVO.Kinds.Invoice || invoice.Kind == InvoiceVO.Kinds.PurchaseReturn)
            {
                if (invoiceItem.ItemSerialNumbersOut == null)
                {
                    invoiceItem.ItemSerialNumbersOut = new List<ItemSerialNumberVO>();
                }
                // Outbound entries without a serial number are dropped first, so the padding below
                // rebuilds the blanks from scratch.
                invoiceItem.ItemSerialNumbersOut = invoiceItem.ItemSerialNumbersOut.Where(o => !string.IsNullOrEmpty(o.SerialNumber)).ToList();

                for (int i = 0; i < invoiceItem.ItemSerialNumbersOut.Count; i++)
                {
                    // Both branches remove entries whose item differs from the line's item. They
                    // differ in whether the line is saved (non-empty Id) and in the null check on
                    // invoiceItem.Item. The i-- step keeps the next entry from being skipped after
                    // RemoveAt.
                    if (invoiceItem.Id != Guid.Empty && invoiceItem.ItemSerialNumbersOut.Count > 0 &&
                            invoiceItem.ItemSerialNumbersOut[i].Item != null && invoiceItem.ItemSerialNumbersOut[i].Item.Id != invoiceItem.Item.Id)
                    {
                        invoiceItem.ItemSerialNumbersOut.RemoveAt(i);
                        i--;
                    }
                    else if (invoiceItem.Id == Guid.Empty && invoiceItem.Item != null && invoiceItem.ItemSerialNumbersOut.Count > 0 &&
                            invoiceItem.ItemSerialNumbersOut[i].Item != null && invoiceItem.ItemSerialNumbersOut[i].Item.Id != invoiceItem.Item.Id)
                    {
                        invoiceItem.ItemSerialNumbersOut.RemoveAt(i);
                        i--;
                    }
                }
                // Padding starts at the current count. For example, with Quantity 4 and 2 valid
                // serials, 2 empty entries are added. A count already at or above Quantity adds
                // none.
                for (int i = invoiceItem.ItemSerialNumbersOut.Count; invoiceItem.Quantity > i; i++)
                {
                    ItemSerialNumberVO itemFIFO = new ItemSerialNumberVO();
                    invoiceItem.ItemSerialNumbersOut.Add(itemFIFO);
                }
                gcSerialNumber.DataSource = invoiceItem.ItemSerialNumbersOut;
            }
            gvSerialNumber.RefreshData();
        }
        /// <summary>
        /// Validates an order before conversion and throws on null, completed status or no items.
        /// Only a valid order replaces AppHelper.Orders, as a one-element list.
        /// </summary>
        public static void ConvertOrderToInvoiceValiditin(ref OrderVO order)
        {
            if (order == null)
            {
                throw new Exception("the Order is Null");
            }
            if (order.Status == OrderVO.Statuses.Completed)
            {
                throw new Exception("the Order is Completed");
            }
            if (order.OrderItems.Count == 0)
            {
                throw new Exception("the Order Items.Count = 0");

            }

            AppHelper.Orders = new List<OrderVO>();
            AppHelper.Orders.Add(order);
        }
        /// <summary>
        /// Applies only to invoices linked to delivery notes or goods receipt notes. It locks item,
        /// name, quantity and unit columns, plus the type and customer controls.
        /// </summary>
        public static void SetReadOnlyColumnsForImportedNote(ref GridView gridViewInvoice, InvoiceVO invoice, AppFormBase form)
        {
            if (IsImportedFrom_DeliveryNote_GoodsReceiptNote(invoice))
            {
                gridViewInvoice.Columns["Item.CodeDisplay"].OptionsColumn.AllowEdit = false;
                gridViewInvoice.Columns["Item.Name"].OptionsColumn.AllowEdit = false;
                gridViewInvoice.Columns["Quantity"].OptionsColumn.AllowEdit = false;
                gridViewInvoice.Columns["Unit.Id"].OptionsColumn.AllowEdit = false;

                // Find searches nested controls. Indexing [0] requires at least one match for each
                // name, or an IndexOutOfRangeException is thrown.
                form.Controls.Find("cbType", true)[0].Enabled = false;
                form.Controls.Find("stbCustomer", true)[0].Enabled = false;
            }
        }
        /// <summary>
        /// With the default isEnabled of false, this locks the grid, panel, discount box and action
        /// buttons. Passing true unlocks them again.
        /// </summary>
        public static void SetInvoiceReadOnly(ref GridView gridViewInvoice, ref WinToolStripItm tsInvoice, ref DevExpress.XtraEditors.PanelControl panelControl1, ref WinTextBox tbInvoiceDiscount, bool isEnabled = false)
        {
            gridViewInvoice.OptionsBehavior.Editable = isEnabled;
            panelControl1.Enabled = isEnabled;
            tbInvoiceDiscount.Enabled = isEnabled;
            tsInvoice.Items["btnSave"].Enabled = isEnabled;
            tsInvoice.Items["btnDelete"].Enabled = isEnabled;
            // Print is the only button checked for presence. Save, Delete and Post are indexed
            // directly and must exist in the toolbar.
            if (tsInvoice.Items.ContainsKey("btnPrint"))
            {
                tsInvoice.Items["btnPrint"].Enabled = isEnabled;
            }
            tsInvoice.Items["btnPost"].Enabled = isEnabled;
            gridViewInvoice.OptionsBehavior.Editable = isEnabled;
        }

        /// <summary>
        /// Disables editing on every column except cost center, store, note and quantity. Those
        /// four are left in whatever state they already had.
        /// </summary>
        public static void SetReadOnlyColumnsForReturnInvoice(ref GridView gridViewInvoice)
        {
            for (int i = 0; i < gridViewInvoice.Columns.Count; i++)
            {
                if(!gridViewInvoice.Columns[i].FieldName.Equals("CostCenter.Id") && !gridViewInvoice.Columns[i].FieldName.Equals("Store.Id") && !gridViewInvoice.Columns[i].FieldName.Equals("Note") && !gridViewInvoice.Columns[i].FieldName.Equals("Quantity"))
                gridViewInvoice.Columns[i].OptionsColumn.AllowEdit = false;
            }
        }
        
        /// <summary>
        /// Null and empty collections both count as not imported. One linked delivery note or goods
        /// receipt note is enough to return true.
        /// </summary>
        public static bool IsImportedFrom_DeliveryNote_GoodsReceiptNote(InvoiceVO invoice)
        {
            if ((invoice.DeliveryNotes != null && invoice.DeliveryNotes.Count > 0) ||
                    (invoice.GoodsReceiptNote != null && invoice.GoodsReceiptNote.Count > 0))
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
