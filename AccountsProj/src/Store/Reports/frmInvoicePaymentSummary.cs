/*
 * Shows a filterable grid of invoices with their net, returned, paid and remaining amounts, and
 * lets the user open each document or add a payment or receipt to it. On load, the filter lookups
 * are bound first, then the side panel is arranged, and then the grid columns are built and the
 * saved layout is restored. Refresh copies every filter into the shared _search object and fetches
 * rows into _list, which becomes the grid's data source. The select buttons write their picked
 * objects straight into _search, and the print and adjustment commands read _list. Right-clicking
 * a row opens a radial menu whose items depend on the kind of invoice in that row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;
using WinControls;
using AppServer.AppCode;
using Data.VO.Accounts;
using Data.VO.Store;
using Data.VO.Commons;
using AppServer.XtraGrid;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using AppServer.BaseForm;

namespace AccountsProj.Store.Reports
{
    public partial class frmInvoicePaymentSummary : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Data access object used for every server call on this form: lookups, the summary query,
        /// fetching a single invoice and the adjustment.
        /// </summary>
        FDM.Store.InvoiceFDM _fdm = new FDM.Store.InvoiceFDM();
        /// <summary>
        /// Kept for the life of the form. The select handlers set CustomerSupplier, CostCenter and
        /// Branch on it directly, and refreshGrid overwrites the remaining filters on each refresh.
        /// </summary>
        FDM.Store.InvoiceFDM.Search _search = new FDM.Store.InvoiceFDM.Search();
        /// <summary>
        /// Stays null until the first refresh succeeds, and holds all fetched rows, not only those
        /// passing the grid's filters.
        /// </summary>
        IList<Data.VO.Store.InvoiceVoucherReportVO> _list;
        public frmInvoicePaymentSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lookups are awaited before the grid is built. If any step throws, the later steps
        /// are skipped and the error is shown.
        /// </summary>
        private async void frmInvoiceVoucherReport_Load(object sender, EventArgs e)
        {
            try
            {
                await InitializeSearch();
                layOutControls();
                createGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// In right-to-left mode, every filter control in the panel is moved to the same left
        /// offset, so they line up on the mirrored side.
        /// </summary>
        private void layOutControls()
        {
            navBarControl.ActiveGroup = navBarGroup1;
            if (AppHelper.RightToLeft)
                foreach (Control c in navBarGroupControlContainer1.Controls)
                    c.Left = AppHelper.ControlLeftShift;
            tsInvoiceVoucherReport.AddToolStripAdjustment();
        }
        /// <summary>
        /// Idx gives each column its position in order, starting at 1. A byte is enough for the
        /// roughly twenty columns added here.
        /// </summary>
        private void createGrid()
        {
            Byte Idx = 1; DevExpress.XtraGrid.Columns.GridColumn col;

            // A count summary in the footer shows how many rows are loaded or pass the filter.
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "InvoiceCode", FieldName = "InvoiceCode", Caption = Data.CommonMethods.HelperName.Code }; col.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvInvoicePaymentSummary); gvInvoicePaymentSummary.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "SpecialNumber", FieldName = "SpecialNumber", Caption = Data.CommonMethods.HelperName.SpecialNumber }; gvInvoicePaymentSummary.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "Document", FieldName = "Document", Caption = Data.CommonMethods.HelperName.Document }; gvInvoicePaymentSummary.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "InvoiceDate", FieldName = "InvoiceDate", Caption = Data.CommonMethods.HelperName.Date }; gvInvoicePaymentSummary.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "DueDate", FieldName = "DueDate", Caption = Data.CommonMethods.HelperName.DueDate }; gvInvoicePaymentSummary.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "MovementTypeDescrption", FieldName = "MovementTypeDescrption", Caption = Data.CommonMethods.HelperName.Kind }; gvInvoicePaymentSummary.Columns.Add(col);
            // Each of the four money columns, from here to RemainingBalance, gets a sum both per
            // group and in the footer.
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "InvoiceTotalNet", FieldName = "InvoiceTotalNet", Caption = Data.CommonMethods.HelperName.TotalNetCaption, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.Numeric, FormatString = AppHelper.FractionDigitHideZeroShowNegative } }; col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvInvoicePaymentSummary); col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvInvoicePaymentSummary); gvInvoicePaymentSummary.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "ReturnTotalNet", FieldName = "ReturnTotalNet", Caption = Data.CommonMethods.HelperName.ReturnInvoicesTotal, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.Numeric, FormatString = AppHelper.FractionDigitHideZeroShowNegative } }; col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvInvoicePaymentSummary); col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvInvoicePaymentSummary); gvInvoicePaymentSummary.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "AmountPaid", FieldName = "AmountPaid", Caption = Data.CommonMethods.HelperName.AmountPaidCaption, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.Numeric, FormatString = AppHelper.FractionDigitHideZeroShowNegative } }; col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvInvoicePaymentSummary); col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvInvoicePaymentSummary); gvInvoicePaymentSummary.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "RemainingBalance", FieldName = "RemainingBalance", Caption = Data.CommonMethods.HelperName.RemainingBalance, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.Numeric, FormatString = AppHelper.FractionDigitHideZeroShowNegative } }; col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvInvoicePaymentSummary); col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvInvoicePaymentSummary); gvInvoicePaymentSummary.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "CustomerName", FieldName = "CustomerName", Caption = Data.CommonMethods.HelperName.Client }; gvInvoicePaymentSummary.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "PaymentStatusDescrption", FieldName = "PaymentStatusDescrption", Caption = Data.CommonMethods.HelperName.Status }; gvInvoicePaymentSummary.Columns.Add(col);
            // Tax gets the hide-zero display format but no summary row.
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "InvoiceTaxTotal", FieldName = "InvoiceTaxTotal", Caption = Data.CommonMethods.HelperName.TotalTaxCaption }; col.AddDisplayFormat_HideZeroShowNegative(); gvInvoicePaymentSummary.Columns.Add(col);
            // Hidden by default, so it appears only if the user shows it through customization or
            // a saved layout.
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Visible = false, Name = "BalanceByDate", FieldName = "BalanceByDate", Caption = Data.CommonMethods.HelperName.BalanceByDate }; col.AddDisplayFormat_HideZeroShowNegative(); gvInvoicePaymentSummary.Columns.Add(col);
            // Field names with dots bind to properties of nested objects on each row.
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "CostCenter.Code", FieldName = "CostCenter.Code", Caption = Data.CommonMethods.HelperName.CostCenterCode }; gvInvoicePaymentSummary.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "CostCenter.Name", FieldName = "CostCenter.Name", Caption = Data.CommonMethods.HelperName.CostCenter }; gvInvoicePaymentSummary.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "Representative.Code", FieldName = "Representative.Code", Caption = Data.CommonMethods.HelperName.Code + " " + Data.CommonMethods.HelperName.Representative }; gvInvoicePaymentSummary.Columns.Add(col);
            // The branch column is added here, between the representative code and name columns;
            // Idx is not advanced for it.
            gvInvoicePaymentSummary.AddBranchNameColumn(false);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "Representative.Name", FieldName = "Representative.Name", Caption = Data.CommonMethods.HelperName.Representative }; gvInvoicePaymentSummary.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = Idx++, Name = "CustomerSupplier.Parent.Name", FieldName = "CustomerSupplier.Parent.Name", Caption = Data.CommonMethods.HelperName.Parent }; gvInvoicePaymentSummary.Columns.Add(col);

            gvInvoicePaymentSummary.OptionsView.ShowAutoFilterRow = true;
            gvInvoicePaymentSummary.ReportSetting(false, false);
            // Restoring last lets the user's saved layout override the defaults set above. It is
            // keyed by the form Name, the same key used when saving on close.
            AppHelper.RestoreLayoutFromXml(this.gvInvoicePaymentSummary, this.Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The layout is saved after the base closing logic has run, so it is written under the
            // same key that createGrid restores from.
            AppHelper.SaveLayoutToXml(this.gvInvoicePaymentSummary, this.Name);
        }

        /// <summary>
        /// The switch matches tool strip items by name, and any unlisted name is ignored.
        /// </summary>
        private async void tsInvoiceVoucherReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit": this.Close(); break;
                // This does not print by itself. It places the rows of _list that pass the grid's
                // current filters into AppFormBase.currentObj.
                case "btnPrint": AppFormBase.currentObj = FilteredDataSourceHelper.GetFilteredDataSource<Data.VO.Store.InvoiceVoucherReportVO>(gvInvoicePaymentSummary, _list); break;
                case "btnPrintDefault": AppHelper.ShowPrintDefault(gcInvoicePaymentSummary); break;
                case "btnRefresh": refreshGrid(); break;
                case "btnShowCustomization": AppHelper.ShowCustomizationGridForm(gvInvoicePaymentSummary, this.Name); break;
                case "btnAdjustment": await invoicesAdjustAsync(); break;
            }
        }
        /// <summary>
        /// Sends the whole of _list, not only the filtered rows, and does nothing if no rows are
        /// loaded.
        /// </summary>
        private async Task invoicesAdjustAsync()
        {
            if(_list==null|| _list.Count == 0) return;
            string msg = "";
            try
            {
                await _fdm.invoicesAdjustment(_list);
                // refreshGrid is async void and is not awaited, so the message can appear before
                // the reloaded rows arrive.
                refreshGrid();
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }
        /// <summary>
        /// A negative handle means no data row is focused, so the method does nothing. A row linked
        /// to a voucher opens that voucher; any other row opens its invoice.
        /// </summary>
        private void invoiceEdit()
        {
            if (gvInvoicePaymentSummary.FocusedRowHandle < 0) return;
            var vo = (Data.VO.Store.InvoiceVoucherReportVO)gvInvoicePaymentSummary.GetRow(gvInvoicePaymentSummary.FocusedRowHandle);
            if (vo.Voucher.Id != Guid.Empty){
                // A VoucherExchange movement opens the voucher as a Payment, and every other
                // movement opens it as a Receipt.
                if (vo.MovementType == Data.VO.Accounts.MovementTypes.VoucherExchange)
                    (new AccountsProj.Accounts.frmVoucher()).VoucherShowDialog(VoucherVO.VoucherKinds.Payment, voucherId: vo.Voucher.Id);
                else
                (new AccountsProj.Accounts.frmVoucher()).VoucherShowDialog(VoucherVO.VoucherKinds.Receipt, voucherId: vo.Voucher.Id);
            }
            else (new AccountsProj.Store.frmInvoice()).InvoiceShow(vo.Kind, invoiceId: vo.InvoiceId);
        }

        /// <summary>
        /// The from date defaults to one month before now, and the kind defaults to Sales. The date
        /// filter offers only InvoiceDate and DueDate, and the voucher kind only Receipt and
        /// Payment.
        /// </summary>
        private async Task InitializeSearch()
        {
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            cbCurrency.DataSourceIList<Data.VO.Accounts.CurrencyVO>(await _fdm.GetCurrencies());
            cbKind.DataSourceEnum(typeof(Data.VO.Store.InvoiceVO.Kinds)); cbKind.EditValue = Data.VO.Store.InvoiceVO.Kinds.Sales;
            cbDateSearch.DataSourceEnumerationValue(WinControls.EnumHelper.ToBindingList<Data.VO.Store.InvoiceVoucherVO.DateSearch>(Data.VO.Store.InvoiceVoucherVO.DateSearch.InvoiceDate, Data.VO.Store.InvoiceVoucherVO.DateSearch.DueDate));
            cbStatus.DataSourceEnum(typeof(Data.VO.Store.InvoiceVO.PaymentStatusReport));
            // The user list is bound using the key "InvoiceUserFilter", and this call is awaited
            // so the list is filled before the form finishes loading.
            await cbUsers.BindUsersForCheckedListBoxItem_UserFilter(_fdm, "InvoiceUserFilter");
            cbReturnInvoiceViews.DataSourceEnum(typeof(Data.VO.Store.InvoiceVO.ReturnInvoiceViews));
            cbVoucherKind.DataSourceEnumerationValue(EnumHelper.ToBindingList<VoucherVO.VoucherKinds>(VoucherVO.VoucherKinds.Receipt, VoucherVO.VoucherKinds.Payment));
        }

        private async void refreshGrid()
        {
            try
            {
                // The from date is cut to midnight, while the to date keeps its time part as
                // entered.
                _search.From = dtFrom.DateTime.Date;
                _search.To = dtToDate.DateTime;
                // This cast, along with those for kind and return view below, unboxes EditValue
                // with no null check. An empty selection therefore throws, and the catch shows the
                // error.
                _search.DateSearch = (Data.VO.Store.InvoiceVoucherVO.DateSearch)cbDateSearch.EditValue;
                _search.Document = tbDocument.Text;
                _search.BookNumber = tbBookNumber.Text;
                // ClientName always takes the typed text, even when a customer object was
                // selected.
                _search.ClientName = stbCustomer.Text;
                // These three fields are reset only when the box text is empty. Otherwise they keep
                // the object set by the select handlers, not the typed text.
                if (stbCustomer.Text.Equals("")) _search.CustomerSupplier = null;
                // A cleared box drops the selection. Text typed over a selection leaves the old
                // object in place.
                if(stbCostCenter.Text.Equals(""))_search.CostCenter = null;
                if (stbBranch.Text.Equals("")) _search.Branch = null;
                // Currency is a nullable Guid, so no selection means no currency filter.
                if (cbCurrency.EditValue == null) _search.Currency = null; else _search.Currency = (Guid)cbCurrency.EditValue;
                _search.Kind = (Data.VO.Store.InvoiceVO.Kinds)cbKind.EditValue;
                if (cbVoucherKind.EditValue == null) _search.VoucherKind = null; else _search.VoucherKind = (Data.VO.Accounts.VoucherVO.VoucherKinds)cbVoucherKind.EditValue;
                // No selected status means the status filter is sent as null.
                if (cbStatus.EditValue == null) _search.PaymentStatus2 = null; else _search.PaymentStatus2 = (Data.VO.Store.InvoiceVO.PaymentStatusReport)cbStatus.EditValue;
                _search.ReturnInvoiceView = (Data.VO.Store.InvoiceVO.ReturnInvoiceViews)cbReturnInvoiceViews.EditValue;
                // The list is cleared before refilling, so earlier checks do not carry over. Each
                // checked item's Tag holds a user Guid, and no checks leaves the list empty.
                _search.UserIds.Clear();
                for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
                    if (this.cbUsers.Properties.Items[i].CheckState == CheckState.Checked) _search.UserIds.Add((Guid)(cbUsers.Properties.Items[i] as DevExpress.XtraEditors.Controls.ListBoxItem).Tag);
                // The fetched list is stored in _list before binding, so print and adjustment act
                // on the same rows the grid shows.
                _list = await _fdm.GetInvoicePaymentSummary(_search);
                gcInvoicePaymentSummary.DataSource = _list;
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }
        /// <summary>
        /// The dialog returns its choice through AppHelper.Obj. Only a CustomerSupplierVO updates
        /// the filter; anything else leaves the previous selection and text in place.
        /// </summary>
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            (new Common.frmAccountingShow(Common.frmAccountingShow.Kinds.Customer)).ShowDialog();
            if (AppHelper.Obj is Data.VO.Accounts.CustomerSupplierVO obj) { _search.CustomerSupplier = obj; stbCustomer.Text = _search.CustomerSupplier?.Name; }
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            (new AppServer.BaseForm.frmServerSelect(Data.VO.Commons.SearchKinds.CostCenters)).ShowDialog();
            // Unlike the customer handler, this one assigns whatever comes back. A non-matching
            // result becomes null and clears both the filter and the box.
            _search.CostCenter = AppHelper.Obj as Data.VO.Accounts.CostCenterVO; stbCostCenter.Text = _search.CostCenter?.Name;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            (new AppServer.BaseForm.frmServerSelect(Data.VO.Commons.SearchKinds.Branches)).ShowDialog();
            // Works the same as the cost center handler: a result that is not a BranchVO clears
            // the branch filter and the box text.
            _search.Branch = AppHelper.Obj as Data.VO.Commons.BranchVO; stbBranch.Text = _search.Branch?.Name;
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // The form's current height and width are passed so the helper can resize the grid
            // around the nav bar and tool strip.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcInvoicePaymentSummary, tsInvoiceVoucherReport, this.Height, this.Width);
        }

        private void gcInvoicePaymentSummary_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking opens the document behind the focused row.
            invoiceEdit();
        }
        /// <summary>
        /// Both menu items run the same PaymentAdd, and neither passes which item was clicked.
        /// </summary>
        private async void btnMenuPayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await PaymentAdd();
        }
        private async void btnMenuReceipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await PaymentAdd();
        }
        /// <summary>
        /// Collapses the menu first, then loads the full invoice for the focused row from the
        /// server and hands it to the payment helper. Only Item2 of the returned tuple is kept. The
        /// grid is reloaded afterwards, and any failure along the way is shown.
        /// </summary>
        private async Task PaymentAdd()
        {
            try
            {
                radialMenu1.Collapse(false);
                var vo = (Data.VO.Store.InvoiceVoucherReportVO)gvInvoicePaymentSummary.GetRow(gvInvoicePaymentSummary.FocusedRowHandle);
                var isVoucherNull = false;
                isVoucherNull = (await AccountsProj.Common.InvoiceHelper.PaymentAdd((await _fdm.GetInvoiceById(vo.InvoiceId)), isVoucherNull, _fdm)).Item2;
                refreshGrid();

            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }

        private void gcInvoicePaymentSummary_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu. Visibility is set before showing so the items
            // match the focused row.
            if (e.Button == MouseButtons.Right)
            {
                setRadialMenuVisibility();
                // Control.MousePosition is in screen coordinates, so the menu opens 150 pixels to
                // the right of the cursor.
                Point menuPosition = new Point(Control.MousePosition.X + 150, Control.MousePosition.Y);
                radialMenu1.ShowPopup(menuPosition, true);
            }
        }
        /// <summary>
        /// With no focused row, or a null row, the method returns early and the items keep their
        /// previous visibility.
        /// </summary>
        private void setRadialMenuVisibility()
        {
            if (gvInvoicePaymentSummary.FocusedRowHandle < 0) return;
            var vo = (Data.VO.Store.InvoiceVoucherReportVO)gvInvoicePaymentSummary.GetRow(gvInvoicePaymentSummary.FocusedRowHandle);
            if (vo == null) return;
            // Sales rows show Receipt and hide Payment, while Purchases rows do the reverse. Any
            // other kind leaves both as they were.
            if (vo.Kind == Data.VO.Store.InvoiceVO.Kinds.Sales) { btnMenuPayment.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing; btnMenuReceipt.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; } else if (vo.Kind == Data.VO.Store.InvoiceVO.Kinds.Purchases) { btnMenuPayment.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; btnMenuReceipt.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing; }
            // Ledger is hidden for every row that reaches this line.
            btnMenuLedger.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }
    }
}
