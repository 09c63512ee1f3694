/*
 * Lists accounting transactions that match the filter panel and posts or unposts the rows the user
 * ticks, one at a time. Load fills the kind lookups, builds the grid columns, runs the first
 * search and then records layout sizes. dgSearch copies the filter controls into the shared
 * _search object, fetches the list through _fdm and binds it to the grid as _list. btnPostClik
 * narrows _list to the grid's filtered rows, sends each selected row to the post or unpost call
 * for its item type and state, then searches again. The property pickers write straight into
 * _search; dgSearch only clears a property when its box is empty.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Cashup;
using Data.VO.Commons;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using FDM.Settings;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.BaseForm;
using Data.VO.Commons;
using Data.VO.Store;
using FDM;
using FDM.Store;
using WinControls.DevExpressControls;


namespace AccountsProj.Common
{
    public partial class frmPostIndex : AppFormBase
    {
        /// <summary>
        /// Saved by SetLayOut and restored by GroupExpanded; both stay zero until the first search
        /// in Load has finished and SetLayOut has run.
        /// </summary>
        int _navBarControl1Height;
        int _gridTop;

        public frmPostIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the last search result bound to the grid. btnPostClik replaces it with only the
        /// grid-filtered rows, and its finally block searches again to reload the full list.
        /// </summary>
        IList<TransactionVO> _list = new List<TransactionVO>();
        SettingsFDM _fdm = new SettingsFDM();
        /// <summary>
        /// Shared filter state. Property filters set by the select handlers stay here across
        /// searches until their text box is emptied.
        /// </summary>
        SettingsFDM.Search _search = new SettingsFDM.Search();
        /// <summary>
        /// Each processed item overwrites this, so the message shown after the post loop reflects
        /// the last item handled. If no row is selected, whatever it held before is shown.
        /// </summary>
        string msg = "";

        /// <summary>
        /// The value the next Select click applies to every row. It starts true, so the first click
        /// ticks all rows; setButtonSelectLabel flips it after each Select click and after each
        /// post run.
        /// </summary>
        bool _isSelected = true;

        /// <summary>
        /// Order matters: beginEdit fills the kind lookups before the search reads them, CreateGrid
        /// adds columns before data binds, and SetLayOut runs only after the awaited search so it
        /// records the settled sizes.
        /// </summary>
        async private void frmPostIndex_Load(object sender, EventArgs e)
        {
            try
            {
                beginEdit();
                CreateGrid();
                await dgSearch();
                SetLayOut();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void SetLayOut()
        {
            // These two values are what GroupExpanded puts back after a collapse.
            _navBarControl1Height = navBarControl1.Height;
            _gridTop = gridControlPostIndex.Top;

            if (AppHelper.RightToLeft)
            {
                // In right-to-left mode every filter control in the panel is moved to the same
                // left edge, AppHelper.ControlLeftShift minus 10.
                foreach (Control control in navBarGroupControlContainer1.Controls)
                {
                    control.Left = AppHelper.ControlLeftShift - 10;
                }
            }
        }

        private void beginEdit()
        {
            cbVoucherKind.DataSourceEnum(typeof(VoucherVO.VoucherKinds));
            cbInvoiceKind.DataSourceEnum(typeof(InvoiceVO.Kinds));
            // The From date starts one month before now; the To date is not set here and keeps its
            // designer value.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
        }

        private void CreateGrid()
        {
            // Guard so a repeated call does not add duplicate columns; columns are built only
            // while the view has at most two.
            if (gridViewPostIndex.Columns.Count <= 2)
            {
                // Visible indexes start at 1 and rise by one per column, so IsSelected is 1 and
                // the edited-user column is 10.
                byte ColumnVisibleIndex = 1;
                GridColumn retVal = new GridColumn();
                retVal.VisibleIndex = ColumnVisibleIndex++;
                retVal.Name = "IsSelected";
                retVal.FieldName = "IsSelected";
                retVal.Caption = HelperName.Select;
                // IsSelected is the only editable column; it is the tick box btnPostClik reads to
                // choose rows.
                retVal.OptionsColumn.AllowEdit = true;
                gridViewPostIndex.Columns.Add(retVal);



                retVal = new GridColumn();
                retVal.VisibleIndex = ColumnVisibleIndex++;
                retVal.Name = "ItemKind";
                retVal.FieldName = "ItemKind";
                retVal.OptionsColumn.AllowEdit = false;
                gridViewPostIndex.Columns.Add(retVal);

                retVal = new GridColumn();
                retVal.VisibleIndex = ColumnVisibleIndex++;
                retVal.Name = "ItemKindType";
                retVal.FieldName = "ItemKindType";
                retVal.Caption = HelperName.Type;
                retVal.OptionsColumn.AllowEdit = false;
                gridViewPostIndex.Columns.Add(retVal);

                retVal = new GridColumn();
                retVal.VisibleIndex = ColumnVisibleIndex++;
                retVal.Name = "Code";
                retVal.FieldName = "Code";
                retVal.Caption = HelperName.Code;
                retVal.OptionsColumn.AllowEdit = false;
                gridViewPostIndex.Columns.Add(retVal);

                retVal = new GridColumn();
                retVal.VisibleIndex = ColumnVisibleIndex++;
                retVal.Name = "Number";
                retVal.FieldName = "Number";
                retVal.OptionsColumn.AllowEdit = false;
                gridViewPostIndex.Columns.Add(retVal);

                retVal = new GridColumn();
                retVal.VisibleIndex = ColumnVisibleIndex++;
                retVal.Name = "ItemDate";
                retVal.FieldName = "ItemDate";
                retVal.OptionsColumn.AllowEdit = false;
                gridViewPostIndex.Columns.Add(retVal);

                retVal = new GridColumn();
                retVal.VisibleIndex = ColumnVisibleIndex++;
                retVal.Name = "IsPost";
                retVal.FieldName = "IsPost";
                retVal.OptionsColumn.AllowEdit = false;
                gridViewPostIndex.Columns.Add(retVal);

                retVal = new GridColumn();
                retVal.VisibleIndex = ColumnVisibleIndex++;
                retVal.Name = "Total";
                retVal.FieldName = "LocalTotal";
                retVal.OptionsColumn.AllowEdit = false;
                retVal.OptionsColumn.AllowEdit = false;
                gridViewPostIndex.Columns.Add(retVal);

                retVal = new GridColumn();
                retVal.VisibleIndex = ColumnVisibleIndex++;
                retVal.Name = "Note";
                retVal.FieldName = "Note";
                retVal.OptionsColumn.AllowEdit = false;
                gridViewPostIndex.Columns.Add(retVal);

                retVal = new GridColumn();
                retVal.VisibleIndex = ColumnVisibleIndex++;
                retVal.Name = "User Edited";
                retVal.FieldName = "UserEdited.Name";
                retVal.OptionsColumn.AllowEdit = false;
                gridViewPostIndex.Columns.Add(retVal);

                // The string indexer looks columns up by FieldName, which is why the Total column
                // is found with "LocalTotal" and the edited-user column with "UserEdited.Name".
                // Type and Code already have captions from HelperName above.
                if (!AppHelper.RightToLeft)
                {
                    gridViewPostIndex.Columns["ItemKind"].Caption = "Movement Type";
                    gridViewPostIndex.Columns["Number"].Caption = "Number";
                    gridViewPostIndex.Columns["ItemDate"].Caption = "Movement Date";
                    gridViewPostIndex.Columns["IsPost"].Caption = "Is Posted";
                    gridViewPostIndex.Columns["LocalTotal"].Caption = "Total";
                    gridViewPostIndex.Columns["Note"].Caption = "Note";
                    gridViewPostIndex.Columns["UserEdited.Name"].Caption = "Edited User";
                }
                else
                {
                    gridViewPostIndex.Columns["ItemKind"].Caption = "نوع الحركة";
                    gridViewPostIndex.Columns["Number"].Caption = "الرقم";
                    gridViewPostIndex.Columns["ItemDate"].Caption = "تاريخ الحركة";
                    gridViewPostIndex.Columns["IsPost"].Caption = "مرحل";
                    gridViewPostIndex.Columns["LocalTotal"].Caption = "الاجمالي";
                    gridViewPostIndex.Columns["Note"].Caption = "البيان";
                    gridViewPostIndex.Columns["UserEdited.Name"].Caption = "أخر تعديل";
                }

                gridViewPostIndex.Columns["LocalTotal"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewPostIndex.Columns["LocalTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

                // The auto filter row matters for posting: btnPostClik processes only rows that
                // pass this filter.
                gridViewPostIndex.OptionsView.ShowAutoFilterRow = true;

                GridHelper.ReportSetting(gridViewPostIndex, false, true);
            }

        }

        async private void btnSearch_ElementClick(object sender, NavElementEventArgs e)
        {
            await dgSearch();
        }

        async Task dgSearch()
        {
            try
            {
                System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmPostIndex));

                // When the search lists posted rows, the same button unposts them, since
                // btnPostClik unposts any selected item whose IsPost is true.
                if (cbIsPost.Checked)
                {
                    btnPost.Caption = "Unpost";
                    btnPost.Glyph = AppServer.Properties.Resources.Document_Up;
                }
                else
                {
                    btnPost.Caption = "Post";
                    btnPost.Glyph = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPost.Glyph")));
                }
                _search.From = dtFrom.DateTime;
                // The To date is taken to the end of its day, so the whole To day is included.
                _search.To = dtToDate.DateTime.Date.AddDays(1).AddTicks(-1);
                // An empty box leaves FromCode unchanged in _search. Non-numeric text makes
                // Convert.ToInt32 throw, which the catch below shows, and the search does not run.
                if (tbFromNumber.Text != "")
                {
                    _search.FromCode = Convert.ToInt32(tbFromNumber.Text);
                }
                if (tbToNumber.Text != "")
                {
                    _search.ToCode = Convert.ToInt32(tbToNumber.Text);
                }
                _search.IsPosted = cbIsPost.Checked;
                // A null EditValue means no kind is chosen and becomes a null filter; otherwise
                // the value is cast to the enum.
                if (cbVoucherKind.EditValue == null)
                {
                    _search.VoucherKind = null;
                }
                else
                {
                    _search.VoucherKind = (VoucherVO.VoucherKinds)cbVoucherKind.EditValue;
                }

                if (cbInvoiceKind.EditValue == null)
                {
                    _search.InvoiceKind = null;
                }
                else
                {
                    _search.InvoiceKind = (InvoiceVO.Kinds)cbInvoiceKind.EditValue;
                }

                // Property values are set only by the select handlers; here each one is cleared
                // when its box is empty, so emptying the box is what removes that filter.
                if (String.IsNullOrEmpty(stbInvoiceProperty.Text))
                {
                    _search.InvoiceProperty = null;
                }
                if (String.IsNullOrEmpty(stbVoucherProperty.Text))
                {
                    _search.VoucherProperty = null;
                }
                if (String.IsNullOrEmpty(stbTransferProperty.Text))
                {
                    _search.StockTransferProperty = null;
                }

                if (String.IsNullOrEmpty(stbCashUpProperty.Text))
                {
                    _search.CashUpProperty = null;
                }

                // The awaited result replaces _list and is rebound, dropping any ticks made on the
                // old rows.
                _list = await _fdm.GetTransactionBy(_search);
                gridControlPostIndex.DataSource = _list;
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        async private void btnPost_ElementClick(object sender, NavElementEventArgs e)
        {
            await btnPostClik().TaskOverlay(this);
        }

        public async Task btnPostClik()
        {
            // One InvoiceVO is shared by every invoice post call in the loop and by the fraction
            // settlement retry.
            InvoiceVO invoice = new InvoiceVO();
            try
            {
                progressBar1.Visible = true;
                // From here _list is only the rows passing the grid filter, and count is that
                // number, not the selected count.
                _list = AppServer.XtraGrid.FilteredDataSourceHelper.GetFilteredDataSource(gridViewPostIndex, _list);

                int count = _list.Count;
                int completed = 0;
                // Only selected rows advance the bar. With 10 filtered rows and 3 ticked, it ends
                // at 3 of 10 and the title reads "3 of 10 completed, 7 left".
                progressBar1.Maximum = count;

                // ToList takes a snapshot of the ticked rows before any server call runs.
                foreach (TransactionVO item in (from o in _list
                                                where o.IsSelected == true
                                                select o).ToList())
                {
                    // Four independent checks pick the call from item type and current IsPost.
                    // Posted rows are unposted, unposted rows are posted, and any other item type
                    // only advances the progress.
                    if (item.ItemType == TransactionVO.ItemTypes.Voucher && item.IsPost == true)
                    {
                        string VoucherUnpoer = await _fdm.VoucherUnpostById(item.Id);
                        msg = VoucherUnpoer;
                    }
                    if (item.ItemType == TransactionVO.ItemTypes.Invoice && item.IsPost == true)
                    {
                        string InvoiceUnpost = await _fdm.InvoiceUnpost(item.Id);
                        msg = InvoiceUnpost;
                    }
                    if (item.ItemType == TransactionVO.ItemTypes.Voucher && item.IsPost == false)
                    {
                        string VoucherPostById = await _fdm.VoucherPostById(item.Id);
                        msg = VoucherPostById;
                    }
                    if (item.ItemType == TransactionVO.ItemTypes.Invoice && item.IsPost == false)
                    {
                        // Only invoice posting has its own catch, so one failing invoice does not
                        // stop the loop. Failures in the other three calls reach the outer catch
                        // and end the run.
                        try
                        {
                            // The invoice number is written first so that it is still in msg if
                            // InvoicePost throws.
                            msg = ", invoice: " + item.Number;
                            string InvoicePost = await _fdm.InvoicePost(item.Id, invoice, true);
                            msg += InvoicePost;
                        }
                        catch (Exception ex)
                        {
                            await InvoiceFractionSettlementSave(ex, invoice);
                        }
                    }
                    completed++;
                    progressBar1.Value = completed;
                    int left = count - completed;
                    Text = $"{completed} of {count} completed, {left} left";
                    // Pads the title on the left by half its space count. "3 of 10 completed, 7
                    // left" has 5 spaces, so 2 are added, giving 27 characters.
                    Text = Text.PadLeft(Text.Length + (Text.Length - Text.Replace(" ", "").Length) / 2, ' ');
                }
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
            finally
            {
                // Runs even after an error: it hides the bar, flips the Select label and reloads
                // the full list in place of the filtered one.
                progressBar1.Visible = false;
                setButtonSelectLabel();
                await dgSearch();
            }
        }

        /// <summary>
        /// Returns a task, so the caller waits for the retry post and message to finish
        /// before the loop moves on.
        /// </summary>
        private async Task InvoiceFractionSettlementSave(Exception ex, InvoiceVO _invoice)
        {
            // An exception whose HResult is not 28 is only shown. With 28, FractionSettlement gets
            // the invoice by ref, and a non-empty result leads to a second InvoicePost with the
            // settled invoice and false as the last argument, whose return replaces msg.
            try
            {
                if (ex.HResult != 28)
                {
                    AppHelper.ShowException(this, ex);
                }

                if (ex.HResult == 28)
                {
                    msg = AppInvoiceHelper.FractionSettlement(ref _invoice, ex);
                    if (String.IsNullOrEmpty(msg))
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(msg))
                        {
                            msg = await _fdm.InvoicePost(_invoice.Id, _invoice, false);
                        }
                    }
                }
                // On the non-28 path msg still holds ", invoice: N" from the loop, so that text is
                // shown after the exception.
                if (msg.Length > 0)
                {
                    AppHelper.ShowMessage(msg);
                }
            }
            catch (Exception exep)
            {
                AppHelper.ShowException(this, exep);
            }
        }

        private void navBarControl1_GroupCollapsed(object sender, NavBarGroupEventArgs e)
        {
            // Shrinks the panel to 21 percent of its current height; Convert.ToInt32 rounds, so
            // 566 becomes 119.
            navBarControl1.Height = Convert.ToInt32(navBarControl1.Height * 0.21);

            gridControlPostIndex.Top = navBarControl1.Bottom;
            // The grid height is the form height minus the new panel height plus the tile pane
            // height.
            gridControlPostIndex.Height = this.Height - navBarControl1.Height + tileNavPane1.Height;
        }

        async private void gridControlPostIndex_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Negative handles, such as the auto filter row, are skipped, so only data rows
                // open an editor.
                if (gridViewPostIndex.FocusedRowHandle >= 0)
                {
                    TransactionVO transaction = (TransactionVO)gridViewPostIndex.GetRow(gridViewPostIndex.FocusedRowHandle);
                    if (transaction != null)
                    {

                        if (transaction.ItemType == TransactionVO.ItemTypes.Voucher)
                        {
                            // Vouchers open the editor that matches their movement type. A voucher
                            // with any other movement type opens nothing, but the list is still
                            // searched again.
                            if (transaction.MovementType == MovementTypes.EntryVoucher)
                            {
                                new Accounts.frmEntryVoucher().VoucherShowDialog(transaction.Id);
                            }
                            else if (transaction.MovementType == MovementTypes.PaymentVoucher)
                            {
                                new Accounts.frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.PaymentVoucher, transaction.Id);
                            }
                            else if (transaction.MovementType == MovementTypes.CashReceiptVoucher)
                            {
                                new Accounts.frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.CashReceiptVoucher, transaction.Id);
                            }
                            else if (transaction.MovementType == MovementTypes.ConversionVoucher)
                            {
                                new Accounts.frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.ConversionVoucher, transaction.Id);
                            }
                        }
                        else if (transaction.ItemType == TransactionVO.ItemTypes.Invoice)
                        {
                            // The movement type is cast straight to InvoiceVO.Kinds, so this
                            // depends on the two enums sharing numeric values.
                            new Store.frmInvoice().InvoiceShow((InvoiceVO.Kinds)transaction.MovementType, null, transaction.Id);
                        }
                        // Searching again after the editor returns shows any change made to the
                        // opened record.
                        await dgSearch();
                    }

                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void btnSelect_ElementClick(object sender, NavElementEventArgs e)
        {
            try
            {
                // Applies to every row of _list, including rows hidden by the grid filter;
                // RefreshData makes the grid show the changed ticks.
                _list.ForEach(o => o.IsSelected = _isSelected);
                gridViewPostIndex.RefreshData();
                // The caption is shown before setButtonSelectLabel changes it, so the message
                // names the action just done.
                AppHelper.ShowMessage(this, btnSelect.Caption);
                setButtonSelectLabel();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void setButtonSelectLabel()
        {
            // The flag flips first, and the caption then names the action the next click will do:
            // true shows "Select All", false shows "UnSelect All".
            _isSelected = !_isSelected;
            if (_isSelected)
            {
                btnSelect.Caption = "Select All";
            }
            else
            {
                btnSelect.Caption = "UnSelect All";
            }
        }

        private void stbInvoiceProperty_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.InvoiceProperty).ShowDialog();
            // Keeps the stored invoice property when the dialog returns nothing, like the other
            // select handlers.
            InvoicePropertiesVO invoiceProperty = AppHelper.Obj as InvoicePropertiesVO;
            if (invoiceProperty == null)
            {
                return;
            }
            _search.InvoiceProperty = invoiceProperty;
            stbInvoiceProperty.Text = _search.InvoiceProperty.Name;
        }

        private void stbVoucherProperty_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.VoucherProperty).ShowDialog();
            // The select dialog leaves its choice in AppHelper.Obj; the as cast gives null for
            // nothing or for another type, and then the filter is left unchanged.
            VoucherPropertiesVO _voucherProperty = AppHelper.Obj as VoucherPropertiesVO;
            if (_voucherProperty != null)
            {
                _search.VoucherProperty = _voucherProperty;
                stbVoucherProperty.Text = _voucherProperty.Name;
            }
        }

        private void stbCashUpProperty_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.CashUpProperty).ShowDialog();
            // Same pattern as the voucher picker: a null result keeps the stored cash-up property
            // and its text.
            CashUpPropertyVO _cashupProperty = AppHelper.Obj as CashUpPropertyVO;
            if (_cashupProperty != null)
            {
                _search.CashUpProperty = _cashupProperty;
                stbCashUpProperty.Text = _cashupProperty.Name;
            }
        }

        private void stbTransferProperty_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.StockTransferProperty).ShowDialog();
            // Same pattern: only a stock transfer property object replaces the stored filter and
            // the box text.
            StockTransferPropertyVO transferProperties = AppHelper.Obj as StockTransferPropertyVO;
            if (transferProperties != null)
            {
                _search.StockTransferProperty = transferProperties;
                stbTransferProperty.Text = transferProperties.Name;
            }
        }

        private void frmPostIndex_Shown(object sender, EventArgs e)
        {
            // Sizes the bar from the tile pane width: at 1241 it is 620 wide, and the left edge
            // below is 496. The bar stays hidden until posting starts.
            progressBar1.Width = Convert.ToInt32(tileNavPane1.Width * 0.50);
            progressBar1.Left = Convert.ToInt32(tileNavPane1.Width * 0.4);
            progressBar1.Visible = false;

        }

        private void navBarControl1_GroupExpanded(object sender, NavBarGroupEventArgs e)
        {
            // Restores the height and grid top saved by SetLayOut, then applies the same height
            // formula as the collapse handler.
            navBarControl1.Height = this._navBarControl1Height;

            gridControlPostIndex.Top = this._gridTop;
            gridControlPostIndex.Height = this.Height - navBarControl1.Height + tileNavPane1.Height;
        }
    }
}
