/*
 * A point-of-sale screen, as one part of a partial form class. Function keys and nav-bar links
 * route to payment completion, item entry, discounts, voiding and wholesale pricing, and grid
 * events fill lookups, format cells and lock cells. Most handlers work on the shared `_invoice`
 * and on the grid's `InvoiceItemVO` data source list. Static `AppHelper` fields (`Code`, `Obj`,
 * `ObjectList`, `IsAuthorised`) carry results from dialogs into `itemInsert` and approval checks.
 * Each payment path commits grid edits with `endEditInvoice` before it calls `POSHelper`, and it
 * calls `endEdit` only once payment is confirmed.
 */
using AccountsProj.Common;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Store;
using Data;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using FDM.Store;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static Data.VO.Store.InvoiceVO;
using static Data.VO.Store.OrderVO;

namespace AccountsProj.PointOfSale
{
    public partial class frmPointOfSale : AppFormBase
    {
        /// <summary>
        /// F1–F4 start a payment only when the matching button is enabled, so the shortcuts are
        /// available exactly when the buttons are. F6 and F7 run at once, not queued.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    if (btnCash.Enabled)
                    {
                        // The payment is queued on the UI thread with BeginInvoke. The key handler
                        // returns at once, and any exception reaches the UI thread's handler.
                        BeginInvoke(new Action(async () => { await endEditCashPayment(); }));
                    }
                     break;
                case Keys.F2:
                    if (btnCard.Enabled)
                    {
                        BeginInvoke(new Action(async () => { await endEditCreditCard(); }));
                    }
                   break;
                case Keys.F3:
                    if (btnCredit.Enabled)
                    {
                        BeginInvoke(new Action(async () => { await endEditCreditCustomer(); }));
                    }
                   break;
                case Keys.F4:
                    if (btnMultiPayment.Enabled)
                    {
                        BeginInvoke(new Action(async () => { await endEditMultiPayment(); }));
                    }
                   break;
                case Keys.F6:
                    moveToQuantity();
                    break;
                case Keys.F7:
                    moveToPrice();
                    break;
                default:
                    break;
            }

            // No branch marks the key as handled itself, so every key, including F1–F7, is still
            // passed on to the base processing, and its result is returned.
            return base.ProcessCmdKey(ref msg, keyData);

        }

        /// <summary>
        /// When the focused row has no item, such as the blank entry row, focus moves to the row at
        /// index (number of rows with an item − 1). For example, rows [A, B, blank] with focus on 2
        /// give a count of 2, so i = 1 and row B is focused. With no item rows, i stays 0.
        /// </summary>
        private void moveToPrice ()
        {
            if (gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].Item == null)
            {
                int i = gvInvoice.GetDataSourceList<InvoiceItemVO>().Count(o => o.Item != null);
                if (i > 0)
                {
                    i--;
                }
                gvInvoice.FocusedRowHandle = i;
            }
            gvInvoice.FocusedColumn = gvInvoice.Columns["ItemPrice"];
            // Setting the price to 0 and pushing it with `UpdateCurrentRow` clears the cell so a
            // new price can be typed in.
            gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].ItemPrice = 0;
            gvInvoice.UpdateCurrentRow();
            gvInvoice.Focus();
            isSearchControlLastFocus = true;
        }

        /// <summary>
        /// Works like `moveToPrice`, but for the Quantity column.
        /// </summary>
        private void moveToQuantity()
        {
            if (gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].Item == null)
            {
                int i = gvInvoice.GetDataSourceList<InvoiceItemVO>().Count(o => o.Item != null);
                if (i > 0)
                {
                    i--;
                }
                gvInvoice.FocusedRowHandle = i;
            }
            gvInvoice.FocusedColumn = gvInvoice.Columns["Quantity"];
            // A zero quantity is shown as blank by `gvInvoice_CustomColumnDisplayText`, so the
            // cell appears empty and ready for entry.
            gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].Quantity = 0;
            gvInvoice.UpdateCurrentRow();
            gvInvoice.Focus();
            isSearchControlLastFocus = true;
        }

        /// <summary>
        /// The helper may replace `_invoice` through `ref`. It returns whether multi-payment
        /// finished, and only then is the invoice ended.
        /// </summary>
        private async Task endEditMultiPayment()
        {
            try
            {
                endEditInvoice();
                Boolean isEnded = new POSHelper().endEditMultiPayment(ref _invoice, _fdm);
                // The customer box and phone are refreshed from the invoice whether or not payment
                // finished.
                stbCustomer.Text = _invoice.CustomerSupplier.Code + " : " + _invoice.CustomerSupplier.Name;
                tbClientPhone.Text = _invoice.CustomerSupplier.CellPhone;
                if (isEnded)
                {
                    await endEdit();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown here, not rethrown, because this method runs from a lambda
                // queued by `ProcessCmdKey`.
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task endEditCashPayment()
        {
                endEditInvoice();
                 // The helper's result replaces `_invoice`. The static `frmCashPayment.isPaid`
                 // flag, not this return value, decides whether the sale is ended.
                 _invoice =  new POSHelper().endEditCashPayment(_invoice);
                 if (frmCashPayment.isPaid)
                 {
                    await endEdit();
                 }
        }

        private async Task endEditCreditCard()
        {
            endEditInvoice();
            // As with cash, `_invoice` is replaced, and completion depends on the static
            // `frmCreditCardPayment.isPaid` flag.
            _invoice = new POSHelper().endEditCreditCard(_invoice);
            if (frmCreditCardPayment.isPaid)
            {
                await endEdit();
            }
        }

        private async Task endEditCreditCustomer()
        {
            // The type is set to Credit before a customer is known, so it stays Credit even if the
            // early return below is taken.
            _invoice.Type = InvoiceVO.InvoiceTypes.Credit;
            if(_invoice.CustomerSupplier == null)
            {
                // Prompts for a customer only when none is attached. If none is attached
                // afterwards, nothing else is done.
                SelectCustomer();
            }
            if (_invoice.CustomerSupplier == null)
            {
                return;
            }
            setCreditCustomerAccount();
            endEditInvoice();
            await endEdit();
        }

        private async void btnItemlookUp_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
                // The lookup dialog hands its selection back through `AppHelper.Obj`, and
                // `itemInsert` reads the item code from `AppHelper.Code`.
                frmServerSelect f = new frmServerSelect(SearchKinds.ItemsSaleMinus);
                f.ShowDialog();

                if (AppHelper.Obj is not ItemVO itemVO)
                    return;

                AppHelper.Code = itemVO.Code;
                // The count of rows holding an item is the index just after the last filled row.
                // This assumes item rows come before any blank row.
                int rowIndex = gvInvoice.GetDataSourceList<InvoiceItemVO>().Where(o => o.Item != null).ToList().Count;
                await itemInsert(rowIndex);
                return;
        }

        private async void btnDiscount_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // `discountIsAuthorised` is true only while the discount helper runs. Afterwards the
            // grid and footer totals are redrawn to show the new amounts.
            discountIsAuthorised = true;
            await new POSHelper().ApplayDiscount(_invoice, _fdm, gvInvoice);
            discountIsAuthorised = false;
            gvInvoice.RefreshData();
            FooterCalculation();
        }

        private void btnCashUp_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }

        private void btnVoidSelectedItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // With no focused row, the grid is given one blank entry row if it is empty, and
            // nothing is voided.
            if (gvInvoice.FocusedRowHandle < 0)
            {
                if (gvInvoice.GetDataSourceList<InvoiceItemVO>().Count == 0)
                    gvInvoice.GetDataSourceList<InvoiceItemVO>().Add(new InvoiceItemVO());
                return;
            }

            // Normal users need a supervisor login. `IsAuthorised` is reset after a successful
            // check so that the next void asks again.
            if (AppHelper.CurrentUser.UserType == Data.UserVO.UserTypes.Normal)
            {
                frmSupervisourLogin f = new frmSupervisourLogin();
                f.ShowDialog();

                if (!AppHelper.IsAuthorised)
                {
                    MessageBox.Show("You dont NOT have an admition to void items, Please call a supervisor", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    AppHelper.IsAuthorised = false;
                }
            }

            // `RemoveRowKind` chooses how a row is voided. Cancel keeps the row with quantity 0
            // and Cancel status, which `gvInvoice_RowStyle` draws red and struck out. Deleted
            // removes the row from the list. For any other value no row changes, but the footer
            // and focus steps below still run.
            if (_invoice.InvoiceProperty.RemoveRowKind == InvoicePropertiesVO.RemoveRowKinds.Cancel)
            {
                gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].Quantity = 0;
                gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].RowStatus = InvoiceItemVO.RowStatuses.Cancel;
            }
            else if (_invoice.InvoiceProperty.RemoveRowKind == InvoicePropertiesVO.RemoveRowKinds.Deleted)
            {
                gvInvoice.GetDataSourceList<InvoiceItemVO>().RemoveAt(gvInvoice.FocusedRowHandle);
            }
            FooterCalculation();
            gvInvoice.FocusedRowHandle = (gvInvoice.FocusedRowHandle + 1);
            searchControl.Focus();

            gvInvoice.RefreshData();

        }

        private void gvInvoice_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are skipped because they cannot index the data source list.
            if (e.RowHandle < 0)
                return;


            if (gvInvoice.GetDataSourceList<InvoiceItemVO>()[e.RowHandle].RowStatus == InvoiceItemVO.RowStatuses.Cancel)
            {
                e.Appearance.BackColor = System.Drawing.Color.Red;
                e.Appearance.BackColor2 = System.Drawing.Color.MediumVioletRed;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Strikeout);

            }

        }

        private async void btnFavorite_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                frmItemFavorite frm = new frmItemFavorite();
                // The properties passed to `ShowForm` win. Only when none were given are the
                // invoice's own properties used.
                if (_invoiceProperty == null)
                {
                    _invoiceProperty = _invoice.InvoiceProperty;
                }
                frm.CloseFavoriteFormAfterSelecting = _invoiceProperty.CloseFavoriteFormAfterSelecting;
                frm.ShowDialog();
                int rowIndex = 0;

                // When the favorites form stays open, every pick collects in
                // `AppHelper.ObjectList`. Grouping gives one row per item key, with the number of
                // picks as its quantity: picks [X, X, Y] insert X with quantity 2 and then Y with
                // quantity 1 on consecutive rows after the last filled row.
                if (_invoiceProperty.CloseFavoriteFormAfterSelecting == false)
                {
                    var ItemList = AppHelper.ObjectList.Cast<ItemVO>().ToList();
                    rowIndex = gvInvoice.GetDataSourceList<InvoiceItemVO>().Where(o => o.Item != null).ToList().Count;

                    var groupedArray = ItemList.GroupBy(o => o).ToList();
                    foreach (var item in groupedArray)
                    {
                        AppHelper.Code = item.Key.Code;
                        // `_itemQuantity` is the channel through which `itemInsert` receives the
                        // grouped quantity.
                        _itemQuantity = item.Count();
                        await itemInsert(rowIndex);
                        rowIndex++;
                    }
                    return;
                }
                else
                {
                    if (AppHelper.Obj is not ItemVO itemVO)
                        return;

                    AppHelper.Code = itemVO.Code;
                    rowIndex = gvInvoice.GetDataSourceList<InvoiceItemVO>().Where(o => o.Item != null).ToList().Count;
                    await itemInsert(rowIndex);
                    return;
                } 
                
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
            finally
            {
                // `ObjectList` is cleared on every path, including errors and early returns, so
                // later selections start empty.
                AppHelper.ObjectList = null;
            }
        }

        private void btnWholeSale_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The flag is toggled first. switchWholesaleButton then asks for supervisor approval
            // when turning wholesale on, and clears the flag again if approval is refused.
            if (_isWholesalePrice)
            {
                _isWholesalePrice = false;
            }
            else
            {
                _isWholesalePrice = true;
            }
            switchWholesaleButton();
        }

        private void switchWholesaleButton()
        {
            // Turning wholesale on requires supervisor approval. On success the approving user is
            // recorded on the invoice. When approval is refused, the flag is turned off and the
            // caption and colours are left as they were.
            if (_isWholesalePrice)
            {
                frmSupervisourLogin f = new frmSupervisourLogin();
                f.ShowDialog();
                if (AppHelper.IsAuthorised)
                {
                    _isWholesalePrice = true;
                    btnWholeSale.Caption = "WholeSale / On";
                    btnWholeSale.Appearance.ForeColor = Color.LightPink;
                    btnWholeSale.AppearancePressed.BackColor = Color.LightSalmon;
                    _invoice.WholesaleAuthorisedUser = frmSupervisourLogin.AuthorisedUser;
                }
                else
                {
                    _isWholesalePrice = false;
                }
                // The approval flag is cleared after each check so that the next protected action
                // asks again.
                AppHelper.IsAuthorised = false;
            }
            else
            {
                _isWholesalePrice = false;
                btnWholeSale.Caption = "WholeSale / Off";
                btnWholeSale.Appearance.BackColor = System.Drawing.Color.Azure;
                btnWholeSale.Appearance.BorderColor = System.Drawing.Color.Purple;
                btnWholeSale.Appearance.ForeColor = System.Drawing.Color.Black;
            }
            // Focus returns to the search control after either change.
            searchControl.Focus();
        }

        private void tbCode_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void navBarControl_ClientSizeChanged(object sender, EventArgs e)
        {

        }

        private void btnPrintLastSale_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            PointOfSalePrint();
        }


        /// <summary>
        /// This method is async void, so the caller does not wait for it. After the print design is
        /// awaited, `btnPrintClcik` is run through `Invoke` on the form's thread.
        /// </summary>
        public async void PointOfSalePrint()
        {
            await new POSHelper().invoicePrintDesign(_invoice, "PointOfSale", this, true);
            Invoke(new Action(() =>
            {
                btnPrintClcik(this, false);
            }));
        }
        private void gvInvoice_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            // Every row gets the same fixed height of 32.
            e.RowHeight = 32;
        }

        /// <summary>
        /// Lookup editors are filled when they open, based on the focused row's item. Colours are
        /// loaded for purchase invoices, and units for any row with an item. Expiry dates are
        /// loaded only for items that use expiry dates on invoices that are neither sales nor sales
        /// returns.
        /// </summary>
        private async void gvInvoice_ShownEditor(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            // The colour check matches on `FieldName`, while the Unit and expiry checks match on
            // the column's `Name`.
            if (view.FocusedColumn.FieldName == "ItemColor.Id" && _invoice.Kind == InvoiceVO.Kinds.Purchase)
            {
                if (view.ActiveEditor is LookUpEdit l)
                {
                    var item = gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].Item;
                    if (item == null) return;

                    l.Properties.DataSource = await _fdm.GetItemAttributeInnerPurchased(ItemAttributeVO.Kinds.Color, item.Id, gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].Store);
                }

            }
            else if (view.FocusedColumn.Name == "Unit")
            {
                ItemVO item = gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].Item;

                if (view.ActiveEditor is LookUpEdit l)
                {
                    if (item == null) return;
                    l.Properties.DataSource = await _fdm.GetItemUnits(item);
                }
            }
            else if (view.FocusedColumn.Name == "ItemExpiryDateOut" )
            {
                ItemVO item = gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].Item;

                if (item == null || !item.UseExpiryDate || _invoice.Kind == InvoiceVO.Kinds.Sale || _invoice.Kind == InvoiceVO.Kinds.SalesReturn) return;
                
                // The column's editor is swapped to `expiryDateLookUp` and the editor is shown
                // again, so the active editor is the lookup before its data source is set.
                view.FocusedColumn.ColumnEdit = expiryDateLookUp;
                view.ShowEditor();
                if (view.ActiveEditor is LookUpEdit look)
                {
                    look.Properties.DataSource = await _fdm.GetItemExpiryDate(item.Id, gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].ExpiryDateIn, 1);
                }
            }
        }

        private void gvInvoice_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0) return;

            // Null values, and values whose text is exactly "0", show as blank in the quantity,
            // total and tax columns.
            if (e.Column.Name == "Quantity" || e.Column.Name == "Total" || e.Column.Name == "PercentageTax" || e.Column.Name == "TaxAmount")
            {
                if (e.Value == null || e.Value.ToString().Equals("0"))
                {
                    e.DisplayText = "";
                    return;
                }
            }
            // Price and tax columns are blank on rows without an item, such as the blank entry
            // row.
            if (e.Column.Name == "PercentageTax" || e.Column.Name == "TaxAmount" || e.Column.Name == "Tax" || e.Column.Name == "ItemPrice")
            {
                ItemVO item = gvInvoice.GetDataSourceList<InvoiceItemVO>()[e.ListSourceRowIndex].Item;
                if (item == null)
                {
                    e.DisplayText = "";

                }

            }
        }

        /// <summary>
        /// Moves focus one row up. Nothing happens when no row is focused.
        /// </summary>
        private void btnRowUp_Click(object sender, EventArgs e)
        {
            if (gvInvoice.FocusedRowHandle < 0)
            {
                return;
            }
            gvInvoice.FocusedRowHandle = gvInvoice.FocusedRowHandle - 1;
        }

        /// <summary>
        /// Moves focus one row down. Nothing happens when no row is focused.
        /// </summary>
        private void btnRowDown_Click(object sender, EventArgs e)
        {
            if (gvInvoice.FocusedRowHandle < 0)
            {
                return;
            }
            gvInvoice.FocusedRowHandle = gvInvoice.FocusedRowHandle + 1;
        }

        private void btnQuantity_Click(object sender, EventArgs e)
        {
            moveToQuantity();
        }

        /// <summary>
        /// Unlike `moveToPrice`, this does not jump to the last filled row or focus the grid, and
        /// it sets `isSearchControlLastFocus` to false.
        /// </summary>
        private void btnPriceSelection_Click(object sender, EventArgs e)
        {
            gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].ItemPrice = 0;
            gvInvoice.UpdateCurrentRow();
            gvInvoice.FocusedColumn = gvInvoice.Columns["ItemPrice"];
            isSearchControlLastFocus = false;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            AppHelper.KeyboardOSK();
        }

        private void frmPointOfSale_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // An unsaved invoice (empty `Id`) that holds at least one item blocks closing when
                // `EnforceSaving` is set.
                if (_invoice.Id == Guid.Empty)
                {
                    if (_invoice.InvoiceItems.Count(o => o.Item != null) > 0 && _invoice.InvoiceProperty.EnforceSaving)
                        e.Cancel = true;
                }
                // The properties are cleared and the layout is saved even when closing is
                // cancelled.
                _invoiceProperty = null;

                AppHelper.SaveLayoutToXml(layoutControl1, Name);

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }


        /// <summary>
        /// A code typed into the Code cell is inserted once focus moves to another column.
        /// `_itemCode` is cleared before the await, so a second column change does not insert the
        /// item again.
        /// </summary>
        private async void gvInvoice_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null || e.FocusedColumn.Name == "Code") 
                return;

            if (string.IsNullOrEmpty(_itemCode)) 
                return;

            AppHelper.Code = _itemCode;
            _itemCode = "";
            await itemInsert(gvInvoice.FocusedRowHandle);
        }

        private void gvInvoice_LostFocus(object sender, EventArgs e)
        {
            // A value still being typed when the grid loses focus is copied to `AppHelper.Code`
            // for later insertion.
            if (gvInvoice.EditingValue != null)
            {
                gvInvoice.ShowEditor();
                AppHelper.Code = gvInvoice.EditingValue?.ToString();
                isSearchControlLastFocus = false;
            }
        }

        private void searchControl_Leave(object sender, EventArgs e)
        {
            isSearchControlLastFocus = true;
        }

        private void gvInvoice_ShowingEditor(object sender, CancelEventArgs e)
        {
           // The Code cell cannot be edited once its row holds an item. The shared `InvoiceHelper`
           // rules then run in every case.
           if (gvInvoice.FocusedColumn.Name == "Code" & gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].Item != null)
            {
                e.Cancel = true;
            }
            InvoiceHelper.gvInvoice_ShowingEditor(ref gvInvoice,e,_invoice, _fdm);
        }

        private void labelStatus_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the status label opens the linked voucher, if there is one.
            if (_invoice.Voucher != null)
                ShowFormDialog<frmVoucherShow>(_invoice.Voucher.Id);
        }

        /// <summary>
        /// The arguments are stored in fields before `OpenForm` runs, so they are already set when
        /// the form loads. `invoiceId` defaults to `Guid.Empty`.
        /// </summary>
        public void ShowForm(InvoicePropertiesVO? invoiceProperty = null, Guid invoiceId = new Guid(), bool isDialog = false, OrderTypes? orderType = null)
        {
            _invoiceProperty = invoiceProperty;
            _invoiceId = invoiceId;
            _orderType = orderType;
            OpenForm(this, isDialog);
        }
    }
}
