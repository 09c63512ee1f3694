/*
 * Event handlers for an invoice-property editing form, which write the user's choices from
 * pickers, grids and combos into the shared `_property` object. Selection dialogs exchange data
 * through the static `AppHelper.Code`, `AppHelper.Obj` and `AppHelper.ObjectList`, so each handler
 * sets or reads those around a `ShowDialog` call. Changing the invoice type decides which tabs and
 * controls are active and which tax list feeds the VAT combo. The users grid edits
 * `_property.PropertyUsers` directly. The grid-fields and default-value grids edit the lists bound
 * as their data sources, where row handles are used as list indices.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.Controls;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.UserAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using WinControls;

namespace AccountsProj.Store
{
    public partial class frmInvoiceProperty : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// The current text goes to the dialog through `AppHelper.Code`, and the pick is read back
        /// from `AppHelper.Obj`. If `AppHelper.Obj` is not an `AccountVO` after the dialog closes,
        /// neither the property nor the text box changes.
        /// </summary>
        private void stbAccountCreditCard_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbAccountCreditCard.Text;
            new frmServerSelect(SearchKinds.Account).ShowDialog();
            if (AppHelper.Obj is AccountVO)
            {
                _property.AccountCreditCard = AppHelper.Obj as AccountVO;
                stbAccountCreditCard.Text = _property.AccountCreditCard.Name;
            }
        }

        /// <summary>
        /// The chained assignment writes the printer name to both `_property` and the text box, and
        /// only when the dialog returns OK.
        /// </summary>
        private void stbPrinterName_SelectClick(object sender, EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            if (printDialog.ShowDialog() == DialogResult.OK)
                stbPrinterName.Text = _property.PrinterName = printDialog.PrinterSettings.PrinterName;
        }

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            pictureEdit.LoadImage();
        }

        /// <summary>
        /// The icon bytes on `_property` are converted from the editor's image on every value
        /// change, so they follow whatever picture the editor holds.
        /// </summary>
        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            _property.ImageIco = _fdm.ConvertImageIcoToArray(pictureEdit.Image);
        }

        /// <summary>
        /// The kind is taken from the combo only while the property is new (`Id` empty). A saved
        /// property keeps its loaded kind, and the rest of the handler configures controls from
        /// that stored kind.
        /// </summary>
        private async void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_property.Id == Guid.Empty)
            {
                _property.InvoiceKind = (InvoiceVO.Kinds)cbType.EditValue;
            }

            // These start off and the branches below only switch them on. Kinds other than Buy,
            // BuyReturn, Sell and SellReturn therefore end with the contracting tab hidden and
            // return-only disabled.
            var showContracting = false;
            cbIsReturnOnly.Enabled = false;

            // Buy and BuyReturn request `TaxKinds.Sell` taxes, while Sell and SellReturn further
            // down request `TaxKinds.Buy`.
            if (_property.InvoiceKind == InvoiceVO.Kinds.Buy || _property.InvoiceKind == InvoiceVO.Kinds.BuyReturn)
            {
                cbIsPointOfSale.Visible = true;
                showContracting = true;
                _taxList = await _fdm.GetTaxsBy(TaxVO.TaxKinds.Sell);
            }
            else
            {
                cbIsPointOfSale.Visible = false;
            }

            if (_property.InvoiceKind == InvoiceVO.Kinds.Sell || _property.InvoiceKind == InvoiceVO.Kinds.SellReturn)
            {
                _taxList = await _fdm.GetTaxsBy(TaxVO.TaxKinds.Buy);
                showContracting = true;
            }

            // Return kinds enable both return controls. Every other kind resets them: return-only
            // is unchecked and the return type goes back to `SerialNumberCheck`.
            if (_property.InvoiceKind == InvoiceVO.Kinds.BuyReturn || _property.InvoiceKind == InvoiceVO.Kinds.SellReturn)
            {
                cbIsReturnOnly.Enabled = true;
                cbReturnType.Enabled = true;
            }
            else
            {
                cbIsReturnOnly.Checked = false;
                cbReturnType.EditValue = InvoicePropertiesVO.ReturnTypes.SerialNumberCheck;
            }

            // For kinds that fetch no taxes, `_taxList` keeps whatever it held before, and the VAT
            // combo is rebound only when the list is non-null.
            if (_taxList != null)
                cbContractingVat.DataSourceIList(_taxList);

            TabContracting.PageVisible = showContracting;

            // Runs last, so the property-type checklist is bound using the kind settled above
            // together with the property's `Id`.
            await cbInvoicePropertyType.BindUsersForCheckedListBoxItem_InvoicePropertyType(_property.InvoiceKind, _fdm, _property.Id);
        }

        private void stbUserFollowup_SelectClick(object sender, EventArgs e)
        {
            // Whatever `ShowEntitySelect` returns replaces the follow-up user. The clicked button
            // edit is passed in as the control the selection works with.
            _property.UserFollowup = WinControlExtention.ShowEntitySelect<UserVO>(sender as WinButtonEdit, SearchKinds.User);
        }

        private void btnUserAdd_Click(object sender, EventArgs e)
        {
            // A user already linked by `Id` is not added twice. A new link references both the
            // user and `_property` before the grid is refreshed.
            new frmServerSelect(SearchKinds.User).ShowDialog();
            if (AppHelper.Obj is UserVO)
            {
                var user = AppHelper.Obj as UserVO;
                if (!_property.PropertyUsers.Any(o => o.UserProperty.Id == user.Id))
                {
                    var add = new PropertyUserVO();
                    add.UserProperty = user;
                    add.InvoiceProperty = _property;
                    _property.PropertyUsers.Add(add);
                    refreshGridUsers();
                }
            }
        }

        private void btnUserDelete_Click(object sender, EventArgs e)
        {
            // A negative row handle means no data row is focused, for example an invalid handle or
            // a group row in the DevExpress grid, so there is nothing to delete.
            if (gvUsers.FocusedRowHandle < 0)
                return;
            try
            {
                // The row object itself is removed from the list. Any failure in the cast or the
                // removal is reported through `ShowException` rather than thrown.
                PropertyUserVO del = (PropertyUserVO)gvUsers.GetRow(gvUsers.FocusedRowHandle);
                _property.PropertyUsers.Remove(del);
                AppHelper.ShowMessage(this, "Deleted");
                refreshGridUsers();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void refreshGridUsers()
        {
            // The property gets a new distinct list, and the grid is rebound to that new instance
            // so the grid and `_property` keep sharing the same list.
            _property.PropertyUsers.UnproxyList();
            _property.PropertyUsers = _property.PropertyUsers.Distinct().ToList();
            gcUsers.DataSource = _property.PropertyUsers;
            gvUsers.RefreshData();
        }

        private void stbAccountLoyaltyPoints_SelectClick(object sender, EventArgs e)
        {
            _property.AccountLoyaltyPoints = WinControlExtention.ShowEntitySelect<AccountVO>(sender as WinButtonEdit, SearchKinds.Account);
        }

        private void stbVoucherProperty_SelectClick(object sender, EventArgs e)
        {
            // The search kind depends on the invoice kind: Sell uses `Voucher` and Buy uses
            // `BuyVoucher`. Every other kind, including the return kinds, opens no dialog and
            // leaves `VoucherProperty` unchanged.
            if (_property.InvoiceKind == InvoiceVO.Kinds.Sell)
            {
                _property.VoucherProperty = WinControlExtention.ShowEntitySelect<VoucherPropertiesVO>(sender as WinButtonEdit, SearchKinds.Voucher);
            }
            else if (_property.InvoiceKind == InvoiceVO.Kinds.Buy)
            {
                _property.VoucherProperty = WinControlExtention.ShowEntitySelect<VoucherPropertiesVO>(sender as WinButtonEdit, SearchKinds.BuyVoucher);
            }
        }

        private void tabInvoiceProperty_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The controls tab is built lazily, the first time it is shown while still empty. A
            // temporary Buy invoice form supplies the controls and size of its `panelControl1`.
            // The layout prefix is the invoice name plus `_` plus `EnglishName`, so kind name A
            // and English name B give `A_B`. `ControlShow` must run before `Close` while the panel
            // still exists, and the filled `_control` is then hosted in the tab.
            if (e.Page == TabControls && TabControls.Controls.Count == 0)
            {
                var frmInvoice = new frmInvoice();
                frmInvoice.InvoiceShow(InvoiceVO.Kinds.Buy, null, Guid.Empty);
                var prefix = _property.InvoiceKind.GetInvoiceName() + "_" + _property.EnglishName;
                _control.ControlShow(Data.VO.Commons.ControlVO.PropertyKinds.InvoiceProperty, _property.IgnoreLayoutDesign, _property.FormControl, frmInvoice.panelControl1.Controls, prefix, _property.Id.ToString(), frmInvoice.panelControl1.Width, frmInvoice.panelControl1.Height);
                frmInvoice.Close();
                TabControls.Controls.Add(_control);
            }
        }

        private void stbCustomerParent_SelectClick(object sender, EventArgs e)
        {
            _property.CustomerParent = WinControlExtention.ShowEntitySelect<CustomerSupplierVO>(sender as WinButtonEdit, SearchKinds.Customer);
        }

        private void cbClientEnforceSaving_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void stbInvoiceReturnProperty_SelectClick(object sender, EventArgs e)
        {
            // Any kind other than Buy, including Sell and both return kinds, searches the
            // sell-return properties.
            if (_property.InvoiceKind == InvoiceVO.Kinds.Buy)
                _property.InvoiceReturnProperty = WinControlExtention.ShowEntitySelect<InvoicePropertiesVO>(sender as WinButtonEdit, SearchKinds.BuyReturnProperty);
            else
                _property.InvoiceReturnProperty = WinControlExtention.ShowEntitySelect<InvoicePropertiesVO>(sender as WinButtonEdit, SearchKinds.SellReturnProperty);
        }

        private void stbContractingRetentionAccount_SelectClick(object sender, EventArgs e)
        {
            _property.AccountRetention = WinControlExtention.ShowEntitySelect<AccountVO>(sender as WinButtonEdit, SearchKinds.Account);
        }

        private void stbContractingAdvanceAccount_SelectClick(object sender, EventArgs e)
        {
            _property.AccountAdvance = WinControlExtention.ShowEntitySelect<AccountVO>(sender as WinButtonEdit, SearchKinds.Account);
        }

        private void stbContractingVat_SelectClick(object sender, EventArgs e)
        {
            // Only Buy and Sell open the VAT picker, each with its own search kind. Other kinds
            // leave `ContractingVat` unchanged.
            if (_property.InvoiceKind == InvoiceVO.Kinds.Buy)
            {
                _property.ContractingVat = WinControlExtention.ShowEntitySelect<TaxVO>(sender as WinButtonEdit, SearchKinds.BuyContractingVat);
            }
            else if (_property.InvoiceKind == InvoiceVO.Kinds.Sell)
            {
                _property.ContractingVat = WinControlExtention.ShowEntitySelect<TaxVO>(sender as WinButtonEdit, SearchKinds.SellContractingVat);
            }
        }

        private void stbSettlementAccount_SelectClick(object sender, EventArgs e)
        {
            _property.SettlementAccount = WinControlExtention.ShowEntitySelect<AccountVO>(sender as WinButtonEdit, SearchKinds.Account);
        }

        private void frmInvoiceProperty_Shown(object sender, EventArgs e)
        {
        }

        private void stbDefaultTax_SelectClick(object sender, EventArgs e)
        {
            _property.DefaultTax = WinControlExtention.ShowEntitySelect<TaxVO>(sender as WinButtonEdit, SearchKinds.DefaultTax);
        }

        private void stbDeliveryTempAccount_SelectClick(object sender, EventArgs e)
        {
            _property.DeliveryTempAccount = WinControlExtention.ShowEntitySelect<AccountVO>(sender as WinButtonEdit, SearchKinds.Account);
        }

        private void cbCustomerAutoAdding_CheckedChanged(object sender, EventArgs e)
        {
            // Auto-adding customers and a compulsory client both need a parent customer. The
            // handler only warns and moves focus to the parent picker; it does not undo the check.
            if (cbCustomerAutoAdding.Checked || cbIsClientCompulsory.Checked)
            {
                if (_property.CustomerParent == null)
                {
                    AppHelper.ShowMessage(this, "Please select Customer Parent");
                    stbCustomerParent.Focus();
                }
            }
        }

        private void stbStockTransferProperty_SelectClick(object sender, EventArgs e)
        {
            _property.StockTransferProperty = WinControlExtention.ShowEntitySelect<Data.VO.Store.StockTransfer.StockTransferPropertyVO>(sender as WinButtonEdit, SearchKinds.StockTransferProperty);
        }

        private void gvGridFields_KeyDown(object sender, KeyEventArgs e)
        {
            // Reordering needs a focused column, so the keys are ignored without one.
            if (gvGridFields.FocusedColumn == null)
                return;

            switch (e.KeyData)
            {
                // Ctrl+Up swaps the focused row with the row above it inside the bound list, then
                // renumbers. With focus on handle 2, list items 2 and 1 trade places. This relies
                // on row handles matching list positions, and the top row (handle 0) returns
                // without changes.
                case Keys.Control | Keys.Up:
                    {
                        if (gvGridFields.FocusedRowHandle == 0)
                        {
                            return;
                        }
                        var col = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as InvoicePropertyGridVO;
                        var colNext = gvGridFields.GetRow(gvGridFields.FocusedRowHandle - 1) as InvoicePropertyGridVO;
                        (gvGridFields.DataSource as IList<InvoicePropertyGridVO>)[gvGridFields.FocusedRowHandle] = colNext;
                        (gvGridFields.DataSource as IList<InvoicePropertyGridVO>)[gvGridFields.FocusedRowHandle - 1] = col;
                        ReorderSequence();
                        break;
                    }
                // Ctrl+Down mirrors Ctrl+Up using the row below. The last row (`RowCount - 1`)
                // returns without changes.
                case Keys.Control | Keys.Down:
                    {
                        if (gvGridFields.FocusedRowHandle == gvGridFields.RowCount - 1)
                        {
                            return;
                        }
                        var col = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as InvoicePropertyGridVO;
                        var colNext = gvGridFields.GetRow(gvGridFields.FocusedRowHandle + 1) as InvoicePropertyGridVO;
                        (gvGridFields.DataSource as IList<InvoicePropertyGridVO>)[gvGridFields.FocusedRowHandle] = colNext;
                        (gvGridFields.DataSource as IList<InvoicePropertyGridVO>)[gvGridFields.FocusedRowHandle + 1] = col;
                        ReorderSequence();
                        break;
                    }
                default:
                    break;
            }
        }

        private void gvGridFields_MouseUp(object sender, MouseEventArgs e)
        {
            // Every mouse release on the grid renumbers the sequence, so order changes made with
            // the mouse are picked up too.
            ReorderSequence();
        }

        private void stbTipItem_SelectClick(object sender, EventArgs e)
        {
            _property.TipItem = WinControlExtention.ShowEntitySelect<ItemVO>(sender as WinButtonEdit, SearchKinds.Item);
        }

        private async void gvInvoiceDefaultValueList_ShownEditor(object sender, EventArgs e)
        {
            // When the unit editor opens, its lookup is loaded with the units of the focused row's
            // item. A row with no item returns early and keeps the editor's previous data source.
            if (gvInvoiceDefaultValueList.FocusedColumn.FieldName == "Unit.Id")
            {
                var edit = gvInvoiceDefaultValueList.ActiveEditor as SearchLookUpEdit;
                if (edit != null)
                {
                    var entity = gvInvoiceDefaultValueList.GetRow(gvInvoiceDefaultValueList.FocusedRowHandle) as InvoiceDefaultValueVO;
                    var item = entity.Item;
                    if (item == null)
                        return;
                    RepositoryItemSearchLookUpEdit repo = edit.Properties as RepositoryItemSearchLookUpEdit;
                    var units = await _fdm.GetItemUnits(item);
                    repo.DataSource = units;
                }
            }
        }

        /// <summary>
        /// The handler is `async void`, so exceptions from the awaited selection or account insert
        /// are caught and shown here instead of escaping.
        /// </summary>
        private async void gvInvoiceDefaultValueList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on either item column runs item selection, and Enter on the account name
                // column inserts an account. Other columns and keys do nothing.
                if (e.KeyData == Keys.Enter)
                {
                    if (gvInvoiceDefaultValueList.FocusedColumn.Name == "Item.CodeDisplay"
                        || gvInvoiceDefaultValueList.FocusedColumn.Name == "Item.Name")
                    {
                        await selectItem();
                    }
                    else if (gvInvoiceDefaultValueList.FocusedColumn.Name == "ItemAccount.Name")
                    {
                        await insertAccount();
                    }
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Resolves `AppHelper.Code` to items in order: by item code, then unit barcode, then
        /// barcode format, then by serial number for buy kinds only. If all of these fail, a
        /// multi-select dialog is shown. `item` and `secondaryUnit` both start null, so the checks
        /// on them below always pass on entry.
        /// </summary>
        private async Task selectItem()
        {
            ItemAttributeVO secondaryUnit = null;
            var filter = ItemVO.Filters.Active;
            ItemVO item = null;
            IList<ItemVO> itemList = new List<ItemVO>();

            if (!string.IsNullOrEmpty(AppHelper.Code) && item == null)
            {
                item = await _fdm.GetItemByCode(AppHelper.Code, filter);
            }

            if (item == null && secondaryUnit == null)
            {
                item = await _fdm.GetItemByUnitBarCode(AppHelper.Code);
                if (item == null && !string.IsNullOrEmpty(AppHelper.Code))
                {
                    item = await _fdm.GetItemBybarcodeFormat(AppHelper.Code);
                }
                if (item == null && !string.IsNullOrEmpty(AppHelper.Code))
                {
                    if (_property.InvoiceKind == InvoiceVO.Kinds.Buy
                        || _property.InvoiceKind == InvoiceVO.Kinds.BuyReturn)
                    {
                        item = await _fdm.GetItemBySerialNumber(AppHelper.Code);
                    }
                }
                if (item == null)
                {
                    var ser = new frmServerSelect(SearchKinds.Item, Guid.Empty, filter
                                        , _property.InvoiceItemGroups, null);
                    // `MultiSelect` is set on the dialog class, not on the instance. After the
                    // dialog, the cell's editing value is cleared and its editor closed so the
                    // typed code does not stay in the cell. The chosen items come from
                    // `AppHelper.ObjectList`.
                    frmServerSelect.MultiSelect = true;
                    ser.ShowDialog();
                    gvInvoiceDefaultValueList.EditingValue = null;
                    gvInvoiceDefaultValueList.CloseEditor();
                    if (AppHelper.ObjectList != null)
                        itemList = AppHelper.ObjectList.Cast<ItemVO>().ToList();
                }
                else
                {
                    // When a lookup found the item, the unit whose barcode equals the code
                    // ignoring case becomes the row's unit. Its `BarCode` is then set to the exact
                    // text that was entered.
                    secondaryUnit = item.Units.FirstOrDefault(o => string.Equals(o.BarCode, AppHelper.Code, StringComparison.OrdinalIgnoreCase))?.Unit;
                    if (secondaryUnit != null)
                        secondaryUnit.BarCode = AppHelper.Code;
                }
            }

            if (item != null)
                itemList.Add(item);

            // With nothing chosen, the focused row's item, unit and account are cleared. If more
            // than one fully blank row then exists, the focused row is deleted. For example, two
            // blank rows, one of them focused, leave a single blank row.
            if (itemList.Count == 0)
            {
                (gvInvoiceDefaultValueList.DataSource as IList<InvoiceDefaultValueVO>).ModifyAt(gvInvoiceDefaultValueList.FocusedRowHandle, (x) =>
                {
                    x.Item = null;
                    x.Unit = null;
                    x.ItemAccount = null;
                });
                if ((gvInvoiceDefaultValueList.DataSource as IList<InvoiceDefaultValueVO>).Count(x =>
                        x.Item == null && x.ItemAccount == null && x.Unit == null && x.CostCenter == null
                        && x.Store == null && x.Quantity == 0 && x.ItemPrice == 0 && string.IsNullOrEmpty(x.Discount)
                        && string.IsNullOrEmpty(x.Note) && string.IsNullOrEmpty(x.Reference)) > 1)
                {
                    gvInvoiceDefaultValueList.DeleteRow(gvInvoiceDefaultValueList.FocusedRowHandle);
                }
            }

            // Each chosen item fills the focused row, using the matched secondary unit or
            // otherwise the item's main unit, and clears the account. A blank row is appended when
            // none remains, and focus moves down one row. Three items chosen with focus on row 0
            // therefore fill rows 0 to 2 and leave a blank row after them.
            for (var i = 0; i < itemList.Count; i++)
            {
                (gvInvoiceDefaultValueList.DataSource as IList<InvoiceDefaultValueVO>).ModifyAt(gvInvoiceDefaultValueList.FocusedRowHandle, async (x) =>
                {
                    x.Item = itemList[i];
                    x.Unit = secondaryUnit == null ? await _fdm.GetMainUnit(itemList[i]) : secondaryUnit;
                    x.ItemAccount = null;
                });

                if (!(gvInvoiceDefaultValueList.DataSource as IList<InvoiceDefaultValueVO>).Any(x =>
                        x.Item == null && x.ItemAccount == null && x.Unit == null && x.CostCenter == null
                        && x.Store == null && x.Quantity == 0 && x.ItemPrice == 0 && string.IsNullOrEmpty(x.Discount)
                        && string.IsNullOrEmpty(x.Note) && string.IsNullOrEmpty(x.Reference)))
                {
                    (gvInvoiceDefaultValueList.DataSource as IList<InvoiceDefaultValueVO>).Add(new InvoiceDefaultValueVO());
                }

                gvInvoiceDefaultValueList.FocusedRowHandle++;
            }

            // The grid is refreshed once, after all rows have been modified.
            gvInvoiceDefaultValueList.RefreshData();
        }
    }
}
