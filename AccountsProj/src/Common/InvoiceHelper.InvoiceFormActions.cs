/*
 * Static helpers behind the invoice and maintenance-contract forms. They react to grid and editor
 * events, open modal pickers and dialogs, and write what the user chose back into the invoice or
 * its rows. Most of them treat the grid's DataSource as an IList<InvoiceItemVO>, change rows in
 * place and then call RefreshData so the view shows those changes. Several flows read a dialog's
 * result only after it closes, from a field on that form or from a static such as AppHelper.Obj or
 * frmVoucher.Voucher. Some async methods then reload the changed entities through the FDM objects
 * before they update the grid.
 */
using AccountsProj.Store;
using AppServer.AppCode;
using AppServer.BaseForm;
using Business.Accounts;
using Business.Store;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.Settings;
using Data.VO.Store;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Maintenance;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Common
{
    public partial class InvoiceHelper
    {
        /// <summary>
        /// Brings property.InvoicePropertyTypes in line with the checked combo. An unchecked item
        /// removes its matching entry, and a checked item adds one only if none exists. Items whose
        /// Tag is not an InvoiceTypes value are skipped. Example: the list holds A and B, and only
        /// B and C are checked; A is removed, B is kept and C is added.
        /// </summary>
        public static void EndEdit_InvoicePropertyType(ref InvoicePropertiesVO property, WinCheckedComboBoxEdit cbInvoicePropertyType)
        {

            // A null list is created here, so the Any and Single calls below never run on null.
            if (property.InvoicePropertyTypes == null)
            {
                property.InvoicePropertyTypes = new List<InvoicePropertyTypeVO>();
            }

            for (int i = 0; i < cbInvoicePropertyType.Properties.Items.Count; i++)
            {

                if (cbInvoicePropertyType.Properties.Items[i].CheckState != CheckState.Checked)
                {

                    if (cbInvoicePropertyType.Properties.Items[i].Tag is InvoiceVO.InvoiceTypes)
                    {

                        InvoiceVO.InvoiceTypes invoiceType = (InvoiceVO.InvoiceTypes)cbInvoicePropertyType.Properties.Items[i].Tag;

                        if (property.InvoicePropertyTypes.Any(o => o.Type == invoiceType))
                        {

                            // Single expects at most one entry per type, and the add branch keeps
                            // that true by checking Any before it adds.
                            InvoicePropertyTypeVO invoicePropertyType = property.InvoicePropertyTypes.Single(o => o.Type == invoiceType);
                            property.InvoicePropertyTypes.Remove(invoicePropertyType);

                        }

                    }

                }
                else if (cbInvoicePropertyType.Properties.Items[i].CheckState == CheckState.Checked)
                {

                    if (cbInvoicePropertyType.Properties.Items[i].Tag is InvoiceVO.InvoiceTypes)
                    {

                        InvoiceVO.InvoiceTypes invoiceType_Checked = (InvoiceVO.InvoiceTypes)cbInvoicePropertyType.Properties.Items[i].Tag;

                        if (property.InvoicePropertyTypes.Any(o => o.Type.Equals(invoiceType_Checked)) == false)
                        {

                            InvoicePropertyTypeVO invoicePropertyType = new InvoicePropertyTypeVO();
                            // The new entry points back to its owning property, so the type row
                            // stays linked to the property that holds it.
                            invoicePropertyType.InvoiceProperty = property;
                            invoicePropertyType.Type = invoiceType_Checked;
                            property.InvoicePropertyTypes.Add(invoicePropertyType);

                        }

                    }

                }

            }

        }

        /// <summary>
        /// Handles two shortcuts on the invoice grid. Ctrl+Insert adds a blank row and Ctrl+O opens
        /// the invoice property form. The match is on e.KeyData, so the modifier set must be exact;
        /// for example, Ctrl+Shift+Insert matches neither case.
        /// </summary>
        public static void Invoice_KeyDown(KeyEventArgs e, ref GridView gridViewInvoice, ref InvoiceVO _invoice, FDM.Store.InvoiceFDM _fdm, AppServer.BaseForm.AppFormBase appFormBase)
        {
            Keys keyCode = e.KeyData;
            switch (keyCode)
            {
                case Keys.Control | Keys.Insert:
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Insert(gridViewInvoice.FocusedRowHandle, new InvoiceItemVO());
                    gridViewInvoice.RefreshData();

                    break;

                case Keys.Control | Keys.O:
                    // Only admin users reach the property form, and only when the invoice and its
                    // property are both present.
                    if (AppHelper.CurrentUser.UserType == Data.UserVO.UserTypes.Admin
                        && _invoice != null
                        && _invoice.InvoiceProperty != null)
                    {
                        appFormBase.ShowFormDialog<frmInvoiceProperty>(_invoice.InvoiceProperty.Id);
                    }
                    break;
            }
        }

        /// <summary>
        /// Does nothing when no row is focused (negative handle) or the focused row has no item.
        /// Otherwise it opens the item form for that item, reloads the item by id and puts it back
        /// into the row, so edits made in the form show in the grid.
        /// </summary>
        internal async static Task ItemEdit(GridView gridViewInvoice, FDM.Store.InvoiceFDM fdm, frmInvoice frmInvoice)
        {
            if (gridViewInvoice.FocusedRowHandle < 0)
            {
                return;
            }

            ItemVO item = ((InvoiceItemVO)gridViewInvoice.GetRow(gridViewInvoice.FocusedRowHandle)).Item;

            if (item == null)
            {
                return;
            }

            frmInvoice.ShowFormDialog<frmItem>(item.Id);

            InvoiceItemVO invRow = ((InvoiceItemVO)gridViewInvoice.GetRow(gridViewInvoice.FocusedRowHandle));
            // The item is fetched again rather than reused, so the row gets whatever state the
            // item form left behind.
            ItemVO itemAfterEdit = await fdm.GetItemById(((InvoiceItemVO)gridViewInvoice.GetRow(gridViewInvoice.FocusedRowHandle)).Item.Id);
            invRow.Item = itemAfterEdit;

            gridViewInvoice.RefreshData();
        }
        /// <summary>
        /// Lets the user pick sales invoices and attaches each one to the maintenance contract.
        /// Nothing happens when the selection is null or empty.
        /// </summary>
        public async static Task InvoiceAdd(MaintenanceContractVO maintenanceContract, GridView gvInvoices, MaintenanceContractFDM fdm)
        {
            using (var invoiceSelectForm = new frmInvoiceSelect())
            {
                invoiceSelectForm.ShowInvoiceSelect(InvoiceVO.Kinds.Sales, false, false, null, true, false);
                if (invoiceSelectForm.invoiceSelectList != null && invoiceSelectForm.invoiceSelectList.Any())
                {
                    foreach (var invoiceSelect in invoiceSelectForm.invoiceSelectList)
                    {
                        // Each add is awaited in turn, so every persist and reload finishes before
                        // the next invoice is attached.
                        await ContractInvoiceAdd(maintenanceContract, gvInvoices, fdm, invoiceSelect);
                    }
                }
            }
        }
        /// <summary>
        /// Looks up the chosen invoice by code and property and links the invoice found to the
        /// contract. It then saves the contract, reloads it and refreshes the invoices grid. If no
        /// invoice is found it returns before changing anything.
        /// </summary>
        private async static Task ContractInvoiceAdd(MaintenanceContractVO maintenanceContract, GridView gvInvoices, MaintenanceContractFDM fdm, InvoiceVO invoice)
        {

            invoice = await fdm.GetByCode(invoice.Code, invoice.InvoiceProperty);
            if (invoice == null)
            {
                return;
            }

            // An invoice without a branch takes the contract's branch.
            if (invoice.Branch == null)
            {
                invoice.Branch = maintenanceContract.Branch;
            }

            if (maintenanceContract.ContractInvoices == null)
            {
                maintenanceContract.ContractInvoices = new List<MaintenanceContractInvoiceVO>();
            }

            MaintenanceContractInvoiceVO maintenanceContractInvoice = new MaintenanceContractInvoiceVO();
            maintenanceContractInvoice.MaintenanceInvoice = invoice;
            maintenanceContractInvoice.MaintenanceContract = maintenanceContract;


            maintenanceContract.ContractInvoices.Add(maintenanceContractInvoice);

            await fdm.Persist(maintenanceContract);

            // This reassigns only the local parameter, so the caller's contract object is not
            // replaced; the reloaded copy is used just to refresh the grid.
            maintenanceContract = await fdm.GetMaintenanceContractById(maintenanceContract.Id);

            gvInvoicesRefreshData(ref gvInvoices, maintenanceContract);
        }
        /// <summary>
        /// Opens a receipt or payment voucher for what is still owed on the invoice. It returns the
        /// invoice, possibly reloaded, and the flag. Every early exit returns both inputs
        /// unchanged, after showing a message.
        /// </summary>
        public static async Task<(InvoiceVO invoice, bool isVoucherNull)> PaymentAdd(InvoiceVO invoice, bool isVoucherNull, FDM.Store.InvoiceFDM fdm)
        {

            string message = string.Empty;

            // An unsaved invoice has an empty Id, so payment is refused until it has been stored.
            if (invoice.Id == Guid.Empty)
            {
                message = "Please Save the Invoice first, then you can make payment for this Invoice";
                if (AppHelper.RightToLeft)
                {
                    message = "يرجى حفظ الفاتورة أولاً ، ثم يمكنك إجراء الدفع لهذه الفاتورة";
                }
                AppHelper.ShowMessage(AppHelper.GetDashBoardForm(), message);


                return (invoice, isVoucherNull);
            }

            if (invoice.InvoiceVouchers == null)
            {
                // Vouchers are loaded only when the collection is null; an empty, already loaded
                // list is kept as it is.
                invoice.InvoiceVouchers = await fdm.GetInvoiceVouchersBy(invoice.Id);
            }

            // If the amount paid equals or exceeds the net total, the paid and net values are
            // shown and no voucher opens. Example: paid 100, net 100 gives 0 >= 0, so it stops.
            if (invoice.InvoiceVouchers.Sum(o => o.AmountPaid) - invoice.InvoiceTotalNet >= 0)
            {

                message = $"{invoice.InvoiceVouchers.Sum(o => o.AmountPaid)} = {invoice.InvoiceTotalNet}";
                AppHelper.ShowMessage(AppHelper.GetDashBoardForm(), message);
                return (invoice, isVoucherNull);
            }

            Data.VO.Accounts.AccountVO account = null;

            // A customer or supplier account is required for the voucher; without one the flow
            // stops with a message.
            account = await AppInvoiceHelper.getCustomerSupplierAccount(invoice, fdm);

            if (account == null)
            {
                message = "Please indicate account for Client or Supplier";
                if (AppHelper.RightToLeft)
                {
                    message = "يرجى تحديد حساب العميل";
                }
                AppHelper.ShowMessage(AppHelper.GetDashBoardForm(), message);

                return (invoice, isVoucherNull);
            }

            string transactionText = "voucher for invoice Code:" + invoice.Code;

            bool isNewVoucher = false;
            if (invoice.Id == Guid.Empty)
            {
                isNewVoucher = true;
            }
            // Amount left = net total minus (amount paid plus returns). Example: net 500, paid
            // 200, returns 50 gives 250, which becomes the voucher's amountLeft.
            decimal amount = invoice.InvoiceTotalNet - (invoice.InvoiceVouchers.Sum(o => o.AmountPaid) + invoice.ReturnTotalNet);

            // Sell and BuyReturn invoices open a receipt voucher. Every other kind opens a payment
            // voucher with the same arguments.
            if (invoice.Kind == InvoiceVO.Kinds.Sell ||
                invoice.Kind == InvoiceVO.Kinds.BuyReturn)
            {
                AccountsProj.Accounts.frmVoucher frmVoucher = new AccountsProj.Accounts.frmVoucher();
                frmVoucher.VoucherShowDialog
                                ( Data.VO.Accounts.VoucherVO.VoucherKinds.ReceiptVoucher
                                , Guid.Empty
                                , invoice.InvoiceProperty.VoucherProperty
                                , true
                                ,closeAfterSaving: true
                                ,
                                   invoice
                                , invoice.CustomerSupplier
                                , isNewVoucher
                                , accountCustomer: account
                                , voucherNote: transactionText
                                , amountLeft: amount
                                ,representative: invoice.Representative
                                );
            }
            else
            {
                AccountsProj.Accounts.frmVoucher frmVoucher = new AccountsProj.Accounts.frmVoucher();
                frmVoucher.VoucherShowDialog
                                ( Data.VO.Accounts.VoucherVO.VoucherKinds.PaymentVoucher
                                , Guid.Empty
                                , invoice.InvoiceProperty.VoucherProperty
                                , true
                                ,closeAfterSaving: true
                                , invoice
                                , invoice.CustomerSupplier
                                , isNewVoucher
                                , accountCustomer: account
                                , voucherNote: transactionText
                                , amountLeft: amount
                                ,representative: invoice.Representative
                                );

            }

            // A non-null static Voucher after the dialog signals the outcome. It is cleared so the
            // next call does not see a stale value, then the invoice is reloaded and the flag is
            // set to true.
            if (AccountsProj.Accounts.frmVoucher.Voucher != null)
            {
                AccountsProj.Accounts.frmVoucher.Voucher = null;
                if (invoice.Id != Guid.Empty)
                {
                    invoice = await fdm.GetInvoiceById(invoice.Id);
                }
                isVoucherNull = true;
            }
            return (invoice, isVoucherNull);

        }

        /// <summary>
        /// Opens the cost-center search and reads the choice from AppHelper.Obj. If it is a
        /// CostCenterVO, the invoice and every row that has an item get that cost center. Rows
        /// without an item, and any other result from the dialog, leave things unchanged.
        /// </summary>
        public static void InsertCostCenterToInvoice(ref GridView gridViewInvoice, ref InvoiceVO invoice)
        {
            frmServerSelect selectCostCenterForm = new(Data.VO.Commons.SearchKinds.CostCenter);
            selectCostCenterForm.ShowDialog();
            Data.VO.Accounts.CostCenterVO? costCenter = AppHelper.Obj as Data.VO.Accounts.CostCenterVO;
            if (costCenter != null)
            {
                invoice.CostCenter = costCenter;
                foreach (InvoiceItemVO invoiceItem in (IList<InvoiceItemVO>)gridViewInvoice.DataSource)
                {
                    if (invoiceItem.Item != null)
                    {
                        invoiceItem.CostCenter = invoice.CostCenter;
                    }
                }

                gridViewInvoice.RefreshData();
            }
        }

        /// <summary>
        /// When a purchase or sale price is edited on one unit row, any unit whose matching price
        /// is 0 is filled by scaling through conversion rates. Rows that already have a non-zero
        /// price are not touched. Edits to any other column are ignored.
        /// </summary>
        public static void SetPriceForItemUnits(ref GridView gridViewItemUnit, CellValueChangedEventArgs e, GridControl gcItemUnit)
        {
            ItemUnitVO itemUnit = (ItemUnitVO)gridViewItemUnit.GetRow(e.RowHandle);
            switch (e.Column.Name)
            {
                case "PurchasePrice":
                    foreach (ItemUnitVO iu in (IList<ItemUnitVO>)gcItemUnit.DataSource)
                    {
                        if (iu.PurchasePrice == 0)
                        {
                            // Price per base unit times this unit's rate. Example: the edited unit
                            // costs 12 at rate 12, so a rate-1 unit gets 12 / 12 * 1 = 1 and a
                            // rate-24 unit gets 24.
                            iu.PurchasePrice = itemUnit.PurchasePrice / itemUnit.ConversionRate * iu.ConversionRate;
                        }

                    }
                    gridViewItemUnit.RefreshData();
                    break;

                case "SalePrice":
                    foreach (ItemUnitVO iu in (IList<ItemUnitVO>)gcItemUnit.DataSource)
                    {
                        if (iu.SalePrice == 0)
                        {
                            iu.SalePrice = itemUnit.SalePrice / itemUnit.ConversionRate * iu.ConversionRate;
                        }
                    }
                    gridViewItemUnit.RefreshData();

                    break;
            }

        }

        /// <summary>
        /// Builds return rows from selected rows of a source invoice and opens a return invoice
        /// prefilled with them. It returns the built rows. A null or empty input is returned as it
        /// is, and no form is opened.
        /// </summary>
        public static async Task<IList<InvoiceItemVO>> ImportReturnInvoice(IList<InvoiceItemVO> invoiceItemsSource, InvoiceVO invoice, GridView gridViewInvoice, FDM.Store.InvoiceFDM fdm, StoreVO mainStore, Data.VO.Accounts.TaxVO taxDefualt, bool isTaxable, InvoiceSettingsVO invoiceSettings)
        {

            if (invoiceItemsSource != null && invoiceItemsSource.Count > 0)
            {

                // The stored rows are fetched by id, so the copied fields come from the persisted
                // invoice rather than from the passed-in rows.
                IList<InvoiceItemVO> returnedInvItems = await fdm.getInvoiceItemsBy(invoiceItemsSource.Select(o => o.Id).ToList());

                IList<InvoiceItemVO>? returnedInvoiceItemsToDisplay = new List<InvoiceItemVO>();
                foreach (InvoiceItemVO invItem in returnedInvItems)
                {
                    InvoiceItemVO invoiceItem = new InvoiceItemVO();
                    // The return record links the new row to its source row in both directions,
                    // which ties the return to the original line.
                    invoiceItem.InvoiceItemReturn = new InvoiceItemReturnVO { InvoiceItemSource = invItem, InvoiceItem = invoiceItem };
                    invoiceItem.Item = invItem.Item;
                    invoiceItem.ItemPrice = invItem.ItemPrice;
                    // Quantity still returnable = original quantity minus what was already
                    // returned. Example: 10 sold with 3 returned gives 7.
                    invoiceItem.Quantity = invItem.Quantity - invoiceItemsSource.First(o => o.Id == invItem.Id).QuantityReturned;
                    invoiceItem.Count = invItem.Count;
                    invoiceItem.Store = invItem.Store;
                    invoiceItem.CostCenter = invItem.CostCenter;
                    invoiceItem.Unit = invItem.Unit;
                    invoiceItem.ItemAccount = invItem.ItemAccount;
                    invoiceItem.ItemColor = invItem.ItemColor;
                    invoiceItem.ItemSize = invItem.ItemSize;

                    invoiceItem.Tax = invItem.Tax;
                    invoiceItem.TaxAmount = invItem.TaxAmount;
                    invoiceItem.ItemPriceIncludingTax = invItem.ItemPriceIncludingTax;
                    invoiceItem.PercentageTax = invItem.PercentageTax;
                    // This reads invItem.Invoice.Code, so the fetched rows must carry their parent
                    // invoice.
                    invoiceItem.Note = "Return from invoice code : " + invItem.Invoice.Code;
                    invoiceItem.Discount = invItem.Discount;
                    invoiceItem.DiscountedMoney = invItem.DiscountedMoney;
                    invoiceItem.ItemGiftParentRow = invItem.ItemGiftParentRow;
                    invoiceItem.itemSpecialOfferParent = invItem.itemSpecialOfferParent;
                    returnedInvoiceItemsToDisplay.Add(invoiceItem);

                }

                // Buy invoices open a BuyReturn form and Sell invoices open a SellReturn form. For
                // other kinds no form opens, but the built rows are still returned.
                if (invoice.Kind == InvoiceVO.Kinds.Buy)
                {
                    new frmInvoice().InvoiceShow(InvoiceVO.Kinds.BuyReturn, invoice.InvoiceProperty.InvoiceReturnProperty, Guid.Empty, true, null, false, false, true, returnedInvoiceItemsToDisplay, invoice, null, null, null);
                }
                else if (invoice.Kind == InvoiceVO.Kinds.Sell)
                {
                    new frmInvoice().InvoiceShow(InvoiceVO.Kinds.SellReturn, invoice.InvoiceProperty.InvoiceReturnProperty, Guid.Empty, true, null, false, false, true, returnedInvoiceItemsToDisplay, invoice, null, null, null);
                }
                return returnedInvoiceItemsToDisplay;


            }
            return invoiceItemsSource;

        }

        /// <summary>
        /// Cancels editing of some columns, judged by the focused row, which is read from the data
        /// source using FocusedRowHandle as the index. Columns not listed here can always be
        /// edited.
        /// </summary>
        internal static void gvInvoice_ShowingEditor(ref GridView gridViewInvoice, CancelEventArgs e, InvoiceVO invoice, FDM.Store.InvoiceFDM fdm)
        {
            switch (gridViewInvoice.FocusedColumn.Name)
            {
                case "ItemColor":
                    // Only on Buy invoices: a row without an item cannot get a color, and any
                    // color left on it is cleared.
                    if (invoice.Kind == InvoiceVO.Kinds.Buy && ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Item == null)
                    {
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].ItemColor = null;
                        e.Cancel = true;
                    }
                    break;

                case "Unit":
                    // For every invoice kind, a row without an item cannot get a unit, and any
                    // unit left on it is cleared.
                    if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Item == null)
                    {
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Unit = null;
                        e.Cancel = true;
                    }
                    break;

                case "ItemExpiryDateIn.ExpiryDate":

                    ItemVO item = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).ToList()[gridViewInvoice.FocusedRowHandle].Item;
                    // A null UseExpiryDate counts as false, so editing is blocked unless the flag
                    // is true.
                    if (item == null || (item.UseExpiryDate == true) == false)
                    {

                        e.Cancel = true;

                        // The message is built from the item, which may be null here. Any
                        // exception from building or showing it is reported against the grid's
                        // form instead of escaping the event.
                        try
                        {
                            AppHelper.ShowMessage(fdm.GetItemHasNoExpiryFeatureMessage(item));
                        }
                        catch (Exception ex)
                        {
                            AppHelper.ShowException(gridViewInvoice.GridControl.FindForm(), ex);
                        }

                    }
                    break;

                case "ItemPrice":
                    ItemVO itemPrice = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).ToList()[gridViewInvoice.FocusedRowHandle].Item;
                    // A true ItemPriceLock blocks editing the price; a null or false lock allows
                    // it.
                    if (itemPrice != null && (itemPrice.ItemPriceLock == true))
                    {
                        e.Cancel = true;
                    }
                    break;

                case "Quantity":
                    ItemVO itemQuantity = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).ToList()[gridViewInvoice.FocusedRowHandle].Item;
                    // QuantityLock works the same way for the Quantity column.
                    if (itemQuantity != null && (itemQuantity.QuantityLock == true))
                    {
                        e.Cancel = true;
                    }
                    break;
            }

        }

        /// <summary>
        /// Opens the floor plan form for the given invoice and category.
        /// </summary>
        public static void DiningShow(InvoiceVO invoice, FDM.Store.InvoiceFDM fdm, InvoiceVO.Categories category)
        {
            AccountsProj.Orders.frmFloorPlan frmFloorPlan = new AccountsProj.Orders.frmFloorPlan();
            frmFloorPlan.ShowForm(true, invoice, category, true);
        }

        /// <summary>
        /// Runs only for items whose ShowUnits is true. A unit picked from the tile picker replaces
        /// the row's unit, the price is adjusted for the new unit, and focus moves to the next row.
        /// </summary>
        public static async Task ShowUnits(ItemVO item, GridView gvInvoice, int RowHandle, FDM.Store.InvoiceFDM _fdm)
        {
            if (item != null
                && item.ShowUnits == true
            )
            {

                using (frmAppSelectTile frm = new frmAppSelectTile())
                {
                    frm.Show(frmAppSelectTile.EntityKind.ItemUnit, item);
                    if (frm.itemtUnit != null)
                    {
                        // Focus is set to RowHandle first because the row is then read and written
                        // through FocusedRowHandle.
                        gvInvoice.FocusedRowHandle = RowHandle;

                        // The previous unit is captured before it is overwritten, so the price
                        // helper gets both the old and the new unit.
                        ItemAttributeVO oldValueItemUnit = ((IList<InvoiceItemVO>)gvInvoice.DataSource)[gvInvoice.FocusedRowHandle].Unit;

                        ((IList<InvoiceItemVO>)gvInvoice.DataSource)[gvInvoice.FocusedRowHandle].Unit = frm.itemtUnit;
                        await AppInvoiceHelper.SetItemPriceForSecondUnit(gvInvoice, _fdm, oldValueItemUnit, frm.itemtUnit);
                        gvInvoice.FocusedRowHandle++;
                    }

                }
            }

        }

        /// <summary>
        /// Like ShowUnits, but for items whose UseSize is true. It writes the picked value into the
        /// row's ItemSize, reading it from the same itemtUnit field, and then moves focus down one
        /// row.
        /// </summary>
        public async static Task ShowItemSizeSelector(ItemVO item, GridView gvInvoice, int RowHandle, FDM.Store.InvoiceFDM _fdm)
        {
            if (item != null
                && item.UseSize == true)
            {

                using (frmAppSelectTile frm = new frmAppSelectTile())
                {
                    frm.Show(frmAppSelectTile.EntityKind.ItemSize, item);

                    if (frm.itemtUnit != null)
                    {

                        gvInvoice.FocusedRowHandle = RowHandle;
                        ((IList<InvoiceItemVO>)gvInvoice.DataSource)[gvInvoice.FocusedRowHandle].ItemSize = frm.itemtUnit;
                        gvInvoice.FocusedRowHandle++;
                    }
                }

            }

        }

        /// <summary>
        /// Lets the user pick an invoice of the same kind and property. On a pick, it replaces the
        /// caller's invoice through ref, clears InvoiceOnHold and returns true. If nothing is
        /// picked, it returns false and leaves the invoice unchanged.
        /// </summary>
        public static bool GetInvoiceOnHold(ref InvoiceVO invoice)
        {

            using (frmInvoiceSelect selectInvoiceForm = new frmInvoiceSelect())
            {

                selectInvoiceForm.ShowInvoiceSelect(invoice.Kind, true, false, null, true, false, invoice.InvoiceProperty.Id);
                if (selectInvoiceForm.invoiceSelect != null)
                {
                    invoice = selectInvoiceForm.invoiceSelect;
                    invoice.InvoiceOnHold = false;
                    return true;
                }
                else
                {
                    return false;
                }

            }
        }
    }
}
