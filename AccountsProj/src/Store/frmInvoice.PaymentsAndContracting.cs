/*
 * Manages the invoice form's payments grid, the item actions on its radial menu, store choice, the
 * contracting retention, advance and VAT fields, and the InvoiceShow entry point.
 * gvPaymentsRefresh is the path for payment data. It builds the voucher grid on first use, loads
 * the invoice's vouchers through _fdm, rebuilds the return item list from the return grid, and
 * redraws the totals label and payment status badge. The delete and edit handlers call it again
 * after they change a voucher. Contracting text boxes act only while focused, so text written by
 * code does not start another recalculation.
 */
using AccountsProj.Common;
using AccountsProj.Properties;
using AccountsProj.Store.Reports;
using AppServer.Commons;
using Data.CommonMethods;
using Data.VO;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.Store;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Store;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AccountsProj.Store
{
    public partial class frmInvoice : AppServer.BaseForm.AppFormBase
    {
        #region Payments & ReturnInvoices
        /// <summary>
        /// Does nothing when no data row is focused (negative handles mean group or invalid rows)
        /// or when the voucher is already marked deleted. Otherwise it sends the voucher to the
        /// recycle bin through _fdm, shows the returned message and reloads the grid, so
        /// gvPayments_RowStyle can draw the row as deleted. Any exception is shown in a message
        /// instead of escaping the async void handler.
        /// </summary>
        private async void btnPaymentDelete_Click(object sender, EventArgs e)
        {
            if (gvInvoiceVoucher.FocusedRowHandle < 0)
                return;
            try
            {
                var invoiceVoucher = (InvoiceVoucherVO)gvInvoiceVoucher.GetRow(gvInvoiceVoucher.FocusedRowHandle);
                if (invoiceVoucher.Voucher.IsDeleted)
                    return;
                var resualt = await _fdm.RemoveToRecycle(invoiceVoucher.Voucher);
                AppServer.AppCode.AppHelper.ShowMessage(this, resualt);
                await gvPaymentsRefresh();
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Opens the voucher form for the focused voucher, passing its kind and id, this invoice
        /// and its customer/supplier. The static frmVoucher.Voucher being non-null afterwards is
        /// the signal to reload. It is cleared first so a later dialog does not see a stale value.
        /// </summary>
        private async void btnPaymentEdit_Click(object sender, EventArgs e)
        {
            try
            {
                var invoiceVoucher = (InvoiceVoucherVO)gvInvoiceVoucher.GetRow(gvInvoiceVoucher.FocusedRowHandle);
                var voucherForm = new Accounts.frmVoucher();
                voucherForm.VoucherShowDialog(invoiceVoucher.Voucher.VoucherKind, invoiceVoucher.Voucher.Id, null, true, true, _invoice, _invoice.CustomerSupplier);
                if (Accounts.frmVoucher.Voucher != null)
                {
                    Accounts.frmVoucher.Voucher = null;
                    await gvPaymentsRefresh();
                }
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Returns at once once columns exist, so repeated calls never add duplicate columns.
        /// Columns bind to dotted paths into nested objects, such as Invoice.InvoiceTotalNet and
        /// Voucher.Code. Only AmountPaid, Note and Reference stay editable.
        /// </summary>
        private void createInvoiceVoucherGrid()
        {
            if (gvInvoiceVoucher.Columns.Count > 0)
                return;

            // A byte counter gives the six columns visible indexes 1 through 6 in the order they
            // are added.
            byte index = 1;
            gvInvoiceVoucher.RowHeight = 25;
            GridColumn column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Invoice.InvoiceTotalNet";
            column.FieldName = "Invoice.InvoiceTotalNet";
            column.OptionsColumn.AllowEdit = false;
            this.gvInvoiceVoucher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "AmountPaid";
            column.FieldName = "AmountPaid";
            this.gvInvoiceVoucher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Code";
            column.FieldName = "Voucher.Code";
            column.OptionsColumn.AllowEdit = false;
            this.gvInvoiceVoucher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Name";
            column.FieldName = "Voucher.VoucherDate";
            column.OptionsColumn.AllowEdit = false;
            this.gvInvoiceVoucher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Note";
            column.FieldName = "Note";
            this.gvInvoiceVoucher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Reference"; column.FieldName = "Reference";
            this.gvInvoiceVoucher.Columns.Add(column);

            // Captions are looked up by the field names bound above. English is used for
            // left-to-right layouts and Arabic for right-to-left.
            if (!AppServer.AppCode.AppHelper.RightToLeft)
            {
                gvInvoiceVoucher.Columns["Invoice.InvoiceTotalNet"].Caption = "Invoice TotalNet";
                gvInvoiceVoucher.Columns["AmountPaid"].Caption = "Amount Paid";
                gvInvoiceVoucher.Columns["Voucher.Code"].Caption = "Voucher Code";
                gvInvoiceVoucher.Columns["Voucher.VoucherDate"].Caption = "Voucher Date";
                gvInvoiceVoucher.Columns["Note"].Caption = "Note";
                gvInvoiceVoucher.Columns["Reference"].Caption = "Reference";
            }
            else
            {
                gvInvoiceVoucher.Columns["Invoice.InvoiceTotalNet"].Caption = "الاجمالي";
                gvInvoiceVoucher.Columns["AmountPaid"].Caption = "المدفوع";
                gvInvoiceVoucher.Columns["Voucher.Code"].Caption = "كود السند";
                gvInvoiceVoucher.Columns["Voucher.VoucherDate"].Caption = "تاريخ السند";
                gvInvoiceVoucher.Columns["Note"].Caption = "البيان";
                gvInvoiceVoucher.Columns["Reference"].Caption = "المرجعية";
            }

            // Both amount columns use the application's shared numeric format string.
            gvInvoiceVoucher.Columns["Invoice.InvoiceTotalNet"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceVoucher.Columns["Invoice.InvoiceTotalNet"].DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;

            gvInvoiceVoucher.Columns["AmountPaid"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceVoucher.Columns["AmountPaid"].DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;

            // Hides the group and find panels, shows the auto-filter row, enables even/odd row
            // shading and opens editors on mouse up.
            gvInvoiceVoucher.OptionsView.ShowGroupPanel = false;
            gvInvoiceVoucher.OptionsFind.AllowFindPanel = false;
            gvInvoiceVoucher.OptionsView.ShowAutoFilterRow = true;
            gvInvoiceVoucher.OptionsView.EnableAppearanceEvenRow = true;
            gvInvoiceVoucher.OptionsView.EnableAppearanceOddRow = true;
            gvInvoiceVoucher.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
        }

        /// <summary>
        /// Deleted vouchers take precedence over unposted ones. A deleted voucher is drawn
        /// pink-to-red with strikeout, and an unposted one sky-blue-to-pink with strikeout. Posted,
        /// live vouchers keep the default look. HighPriority lets these colours override the
        /// even/odd shading enabled in createInvoiceVoucherGrid.
        /// </summary>
        private void gvPayments_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            var voucher = ((InvoiceVoucherVO)gvInvoiceVoucher.GetRow(e.RowHandle)).Voucher;
            if (voucher == null)
                return;

            if (voucher.IsDeleted)
            {
                e.Appearance.BackColor = Color.Pink;
                e.Appearance.BackColor2 = Color.Red;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
                e.HighPriority = true;
            }
            else if (!voucher.IsPost)
            {
                e.Appearance.BackColor = Color.DeepSkyBlue;
                e.Appearance.BackColor2 = Color.Pink;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);

                e.HighPriority = true;
            }
        }
        #endregion

        /// <summary>
        /// Each radial menu action collapses the menu first, so the dialog it opens is not covered
        /// by it.
        /// </summary>
        private void menuItemPrices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            itemShowOnlyPriceTab();
        }

        /// <summary>
        /// The null-conditional turns a missing row or item into an early return. The item is
        /// handed to the report through a static field, which must be set before ShowReportIndex
        /// opens it.
        /// </summary>
        private void menuItemMovement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            var item = ((InvoiceItemVO)gridViewInvoice.GetRow(gridViewInvoice.FocusedRowHandle))?.Item;
            if (item == null)
                return;
            frmItemMovement._item = item;
            ShowReportIndex<frmItemMovement>();
        }

        private async void menuShowItemCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            await itemEdit();
        }

        /// <summary>
        /// Right-click opens the radial menu 150 pixels to the right of the cursor, at the cursor's
        /// height.
        /// </summary>
        private void dgInvoice_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.radialMenu1.ItemAutoSize = DevExpress.XtraBars.Ribbon.RadialMenuItemAutoSize.None;
                Point showPoint = new Point(Cursor.Position.X + 150, Cursor.Position.Y);
                this.radialMenu1.ShowPopup(showPoint, true);

            }
        }

        /// <summary>
        /// Hands the focused invoice row, the data manager and this form to the shared helper.
        /// </summary>
        private async Task itemEdit()
        {
            await InvoiceHelper.ItemEdit(gridViewInvoice, _fdm, this);
        }

        /// <summary>
        /// The static ShowPriceTabOnly flag is set before the dialog opens, so the item form shows
        /// only its price tab.
        /// </summary>
        private void itemShowOnlyPriceTab()
        {
            if (gridViewInvoice.FocusedRowHandle < 0)
                return;
            var item = ((InvoiceItemVO)gridViewInvoice.GetRow(gridViewInvoice.FocusedRowHandle)).Item;
            if (item == null)
                return;
            frmItem.ShowPriceTabOnly = true;
            ShowFormDialog<frmItem>(item.Id);
        }

        /// <summary>
        /// Does nothing for an invoice that is null or not yet saved (empty Id), because vouchers
        /// are fetched by invoice id.
        /// </summary>
        private async Task gvPaymentsRefresh()
        {
            if (_invoice == null || _invoice.Id == Guid.Empty)
                return;

            // Builds the columns lazily on the first refresh.
            if (gvInvoiceVoucher.Columns.Count == 0)
                createInvoiceVoucherGrid();

            // One assignment stores the fetched list in both the invoice's InvoiceVouchers and the
            // grid's data source, so both hold the same list.
            gcInvoiceVoucher.DataSource = _invoice.InvoiceVouchers = await _fdm.GetInvoiceVouchersBy(_invoice.Id);
            gvInvoiceVoucher.RefreshData();

            // The return item list is rebuilt only when it exists but is empty. A null list is
            // left null. The rebuild flattens every item of every invoice bound to the return
            // grid; for example, two return invoices with 2 and 3 items give a list of 5.
            if (_invoice.ReturnInvoiceItems != null && _invoice.ReturnInvoiceItems.Count == 0)
            {
                var returnInvoices = gcReturnInvoice.DataSource as IList<InvoiceVO>;
                if (returnInvoices != null)
                {
                    IList<InvoiceItemVO> invoiceItems = new List<InvoiceItemVO>();
                    foreach (var invoice in returnInvoices)
                    {
                        foreach (var item in invoice.InvoiceItems)
                        {
                            invoiceItems.Add(item);
                        }
                    }
                    _invoice.ReturnInvoiceItems = invoiceItems;
                }

            }
            // Formats the invoice's net total, amount paid, returns total and amount left into one
            // status line with localized labels.
            slInvoicePayments.Text = $"{HelperName.TotalNetLabel} {AppServer.AppCode.AppHelper.ConvertToString(_invoice.InvoiceTotalNet)}, {HelperName.AmountPaidLabel} {AppServer.AppCode.AppHelper.ConvertToString(_invoice.InvoiceVoucherAmountPaid)}, {HelperName.ReturnInvoices}: {AppServer.AppCode.AppHelper.ConvertToString(_invoice.ReturnTotalNet)}, {HelperName.AmountLeftLabel}: {AppServer.AppCode.AppHelper.ConvertToString(_invoice.InvoiceVoucherAmountLeft)}";

            // The payment status badge appears only for pro-forma sales and purchase invoices and
            // for purchase and sales orders. Complete is green, Partial sky blue and None red. Any
            // other status keeps the previous colour. A null description shows as empty text.
            if (_invoice.Type == InvoiceVO.InvoiceTypes.ProFormaSales || _invoice.Type == InvoiceVO.InvoiceTypes.ProFormaPurchase || _invoice.Type == InvoiceVO.InvoiceTypes.PurchaseOrder || _invoice.Type == InvoiceVO.InvoiceTypes.SalesOrder)
            {
                tsPaymentStatus.Visible = true;
                switch (_invoice.PaymentStatus)
                {
                    case InvoiceVO.PaymentStatuses.Complete:
                        tsPaymentStatus.BackColor = Color.LightGreen; break;
                    case InvoiceVO.PaymentStatuses.Partial:
                        tsPaymentStatus.BackColor = Color.DeepSkyBlue; break;
                    case InvoiceVO.PaymentStatuses.None:
                        tsPaymentStatus.BackColor = Color.Red; break;
                }
                tsPaymentStatus.Text = _invoice.PaymentStatusDescrption ?? "";
            }
            else
                tsPaymentStatus.Visible = false;

        }

        /// <summary>
        /// Shows the item balance popup at the cursor for the focused row's item, asking it only
        /// about that item's id.
        /// </summary>
        private async void btnBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            var item = ((InvoiceItemVO)gridViewInvoice.GetRow(gridViewInvoice.FocusedRowHandle))?.Item;
            if (item == null)
                return;

            List<Guid> ItemIds = new List<Guid>();
            ItemIds.Add(item.Id);
            Point showPoint = new Point(Cursor.Position.X, Cursor.Position.Y);

            // FormShow returns the chosen store id, or Guid.Empty when none is picked. Only a real
            // choice replaces the store on the focused row. The row is found by indexing the data
            // source with the data source index of the focused row handle.
            var StoreId = new AccountsProj.Store.Reports.frmItemBalanceMini().FormShow(ItemIds, true, showPoint);
            if (StoreId != Guid.Empty)
            {
                var result = (IList<InvoiceItemVO>)gridViewInvoice.DataSource;
                var row = result[gridViewInvoice.GetDataSourceRowIndex(gridViewInvoice.FocusedRowHandle)];
                // Going through GetDataSourceRowIndex keeps the right list entry even when the
                // grid is sorted or filtered. The store object itself is fetched by id through
                // _fdm.
                row.Store = await _fdm.GetStoreById(StoreId);
            }
        }

        /// <summary>
        /// Hands the invoice grid and the data manager to the shared repetition helper.
        /// </summary>
        private async void BtnRepetition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            radialMenu1.Collapse(false);
            await InvoiceHelper.Repetition(gridViewInvoice, _fdm);
        }
        /// <summary>
        /// An empty or missing choice is ignored. The store is found in the list held at
        /// invoiceObjectList[2] by matching the combo's id, and SingleOrDefault gives null when
        /// nothing matches. The result then goes with the grid to the helper that applies a store
        /// to invoice items.
        /// </summary>
        private void cbStore_EditValueChanged(object sender, System.EventArgs e)
        {
            if (cbStore.EditValue == null || (Guid)cbStore.EditValue == Guid.Empty)
                return;

            _invoice.Store = ((IList<StoreVO>)invoiceObjectList[2]).SingleOrDefault(o => o.Id == Guid.Parse(Convert.ToString(cbStore.EditValue)));
            AppServer.AppCode.AppInvoiceHelper.ApplayStoreOnInvoiceItem(ref gridViewInvoice, _invoice.Store);
        }

        /// <summary>
        /// Before the dropdown opens, the store list is reloaded for the invoice's branch. An empty
        /// result or a missing branch leaves the current list in place.
        /// </summary>
        private async void cbStore_BeforePopup(object sender, EventArgs e)
        {
            if (_invoice.Branch != null)
            {
                var result = await _fdm.GetStoreBy(_invoice.Branch.Id);
                if (result.Count > 0)
                    cbStore.DataSourceIList<StoreVO>(result);
            }
        }


        private void cbType_MouseClick(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// A directly chosen account is stored and the method ends. Otherwise the customer/supplier
        /// the select dialog left in AppHelper.Obj is turned into its account through _fdm. The
        /// text then reads "customer / account", for example "X / Y".
        /// </summary>
        private async void stbContractingRetentionAccount_SelectClick(object sender, EventArgs e)
        {
            // check if user select account
            var account = ((WinControls.WinButtonEdit)sender).ShowEntitySelect<Data.AppBaseEntity>(Data.VO.Commons.SearchKinds.Account) as AccountVO;
            if (account != null)
            {
                _invoice.AccountRetention = account;
                return;
            }

            // check if user select customer or supplier
            var obj = AppServer.AppCode.AppHelper.Obj;
            // When AppHelper.Obj holds neither an account nor a customer/supplier, the retention
            // account is left unchanged.
            if (obj is CustomerSupplierVO customer)
            {
                var invoice = this._invoice;
                var fdm = this._fdm;
                invoice.AccountRetention = await fdm.GetCustomerSupplierAccount(customer);
                ((WinControls.WinButtonEdit)sender).Text = customer.Name + " / " + _invoice.AccountRetention.Name;
            }
        }

        /// <summary>
        /// Works like the retention selector but fills AccountAdvance. It is reached either from a
        /// direct account choice or through a customer/supplier's account.
        /// </summary>
        private async void stbContractingAdvanceAccount_SelectClick(object sender, EventArgs e)
        {
            // check if user select account
            var account = ((WinControls.WinButtonEdit)sender).ShowEntitySelect(Data.VO.Commons.SearchKinds.Account) as AccountVO;
            if (account != null)
            {
                _invoice.AccountAdvance = account;
                return;
            }

            // check if user select customer or supplier
            var obj = AppServer.AppCode.AppHelper.Obj;
            if (obj is CustomerSupplierVO customer)
            {
                var invoice = this._invoice;
                var fdm = this._fdm;
                invoice.AccountAdvance = await fdm.GetCustomerSupplierAccount(customer);
                ((WinControls.WinButtonEdit)sender).Text = customer.Name + " / " + _invoice.AccountAdvance.Name;
            }

        }

        /// <summary>
        /// Responds only while the box has focus, so text written by the contracting recalculation
        /// does not trigger it again.
        /// </summary>
        private void tbContractingRetention_TextChanged(object sender, EventArgs e)
        {
            if (tbContractingRetention.Focused)
                endEdit_Contracting();
        }

        private void tbContractingAdvance_TextChanged(object sender, EventArgs e)
        {
            if (tbContractingAdvance.Focused)
                endEdit_Contracting();
        }

        /// <summary>
        /// Acts only while the VAT amount box has focus. Empty text is ignored and the last amount
        /// kept. The typed amount is stored, then turned back into a percentage of retention plus
        /// advance, so the two boxes stay in step.
        /// </summary>
        private void tbContractingVat_TextChanged(object sender, EventArgs e)
        {

            if (tbContractingVatAmount.Focused)
            {
                if (string.IsNullOrEmpty(tbContractingVatAmount.Text))
                    return;
                _invoice.ContractingVatAmount = tbContractingVatAmount.Text.ToDecimal();
                tbContractingVatPercentage.Text = AppServer.AppCode.AppHelper.ConvertToString(this._fdm.ConvertNumberToPercentage(this._invoice.ContractingVatAmount, this._invoice.ContractingRetention + this._invoice.ContractingAdvance));
            }
        }

        private void tbContractingAmount_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shared by the percentage boxes. The focus check keeps programmatic text updates from
        /// recalculating again.
        /// </summary>
        private void tbContractingRetentionPercentage_TextChanged(object sender, EventArgs e)
        {
            if (sender is WinControls.WinTextBox txt && txt.Focused)
                ConvertPercentagetoNumber_Contracting();
        }

        /// <summary>
        /// Picks the chosen tax from _taxList by id and shows its percentage. The percentage box is
        /// not focused here, so its own handler ignores the change, and the recalculation is called
        /// directly.
        /// </summary>
        private void cbContractingVat_EditValueChanged(object sender, EventArgs e)
        {
            if (cbContractingVat.EditValue == null || _taxList == null)
                return;
            _invoice.ContractingVat = _taxList.SingleOrDefault(o => o.Id == Guid.Parse(Convert.ToString(cbContractingVat.EditValue)));
            tbContractingVatPercentage.Text = AppServer.AppCode.AppHelper.ConvertToString(_invoice.ContractingVat.PercentageTax);

            ConvertPercentagetoNumber_Contracting();
        }

        /// <summary>
        /// Only typing in the focused box recalculates. Text set from the VAT combo is skipped,
        /// because that handler recalculates itself.
        /// </summary>
        private void tbContractingVatPercentage_TextChanged(object sender, EventArgs e)
        {

            if (sender is WinControls.WinTextBox txt && txt.Focused)
                ConvertPercentagetoNumber_Contracting();
        }

        /// <summary>
        /// The helper may fill _invoice.Project from the grid. When it stays null, the button text
        /// is left as it was.
        /// </summary>
        private void stbProject_SelectClick(object sender, EventArgs e)
        {
            InvoiceHelper.InsertProjectToInvoice(ref gridViewInvoice, ref _invoice);
            if (_invoice.Project == null)
                return;
            stbProject.Text = _invoice.Project.Code + " : " + _invoice.Project.Name;
        }

        #region
        /// <summary>
        /// Copies every option into fields first and only then calls OpenForm, so the form opens
        /// with them in place. All options except kind are optional, with invoiceId defaulting to
        /// Guid.Empty.
        /// </summary>
        public void InvoiceShow(
        Data.VO.Store.InvoiceVO.Kinds kind,
        Data.VO.Store.InvoicePropertiesVO invoiceProperty = null,
        Guid invoiceId = default,
        bool isDialog = false,
        OrderVO.OrderTypes? orderType = null,
        bool ignoreSpecialOfferConfig = false,
        bool loadFormForControlsOnly = false,
        bool closeAfterSave = false,
        IList<InvoiceItemVO>? invoiceItems = null,
        InvoiceVO? returnInvoiceFrom = null,
        BranchVO? branch = null,
        MaintenanceContractVO? maintenanceContract = null,
        LeaseVO? lease = null
        )
        {
            _kind = kind;
            _invoiceId = invoiceId;
            _invoiceProperty = invoiceProperty;
            _closeAfterSave = closeAfterSave;
            _orderType = orderType;
            _ignoreSpecialOfferConfig = ignoreSpecialOfferConfig;
            _loadFormForControlsOnly = loadFormForControlsOnly;
            _invoiceItems = invoiceItems;
            _returnInvoiceFrom = returnInvoiceFrom;
            _branch = branch;
            _maintenanceContract = maintenanceContract;
            _lease = lease;
            OpenForm(this, isDialog, true, false, false, null, true, false);
        }
        #endregion

        /// <summary>
        /// Pending edits are finished only after the user confirms a folder, so cancelling changes
        /// nothing. The export result message is shown, and any exception is reported on this form.
        /// </summary>
        async Task ExportItemsToExcel()
        {
            try
            {
                using (System.Windows.Forms.FolderBrowserDialog folderDialog = new System.Windows.Forms.FolderBrowserDialog())
                {
                    folderDialog.Description = "Please select a folder.";
                    folderDialog.ShowNewFolderButton = true;

                    if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        await endEdit();
                        string selectedFolder = folderDialog.SelectedPath;

                        AppServer.AppCode.AppHelper.ShowMessage(_fdm.ExportInvoiceItemsToExcel(selectedFolder, _invoice));
                    }
                }
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Closing the type dropdown runs the type change handler with null arguments, so that
        /// logic runs even when the selected value stays the same.
        /// </summary>
        private void cbType_Closed(object sender, ClosedEventArgs e)
        {

            cbType_EditValueChanged(null, null);
        }

        /// <summary>
        /// Disposes the designer's component container when disposing from code, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
