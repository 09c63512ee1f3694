/*
 * Loads voucher and invoice followup records that match the filters in the side panel into a grid,
 * and opens the linked voucher or invoice when a row is double-clicked. On load it builds the grid
 * columns, fills the lookups and sets the from-date, then runs the first search. Each search
 * copies the filter controls into the shared _search object, awaits VoucherFollowupFDM and binds
 * the returned list. Printing and refresh work from that same list and search object. The grid
 * layout is restored once the columns are built and saved when the form closes.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using WinControls;
using FDM.Accounts;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppServer.Commons;
using AccountsProj.Store;

namespace AccountsProj.Accounts
{
    public partial class frmVoucherFollowupReport : AppFormBase
    {
        /// <summary>
        /// Holds the rows last bound to the grid; btnPrint filters this list, so dgSearch reassigns
        /// it and the grid's DataSource together to keep them the same instance.
        /// </summary>
        IList<FollowupVO> _list = new List<FollowupVO>();

        VoucherFollowupFDM _fdm = new VoucherFollowupFDM();

        /// <summary>
        /// Kept between searches: FromUser, once set by the sender picker or the Sent box, carries
        /// over to every later refresh until cbSent_CheckedChanged clears it.
        /// </summary>
        VoucherFollowupFDM.Search _search = new VoucherFollowupFDM.Search();

        public frmVoucherFollowupReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exceptions from beginEdit or the awaited search are caught and shown here, since an
        /// async void handler has no caller to observe them.
        /// </summary>
        private async void frmVoucherFollowupReport_Load(object sender, EventArgs e)
        {
            try
            {
                // beginEdit must run first: it creates the columns and sets the lookups to null,
                // so the first search runs with no kind or status filter and a from-date one month
                // back.
                beginEdit();
                await dgSearch();
                // In right-to-left mode each control in the filter panel is moved to the same left
                // offset.
                if (AppHelper.RightToLeft)//RightToLeft
                {
                    foreach (var c in navBarGroupControlContainer1.Controls)
                    { ((Control)c).Left = AppHelper.ControlLeftShift; }
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void tsVoucherFollowuo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnPrint":
                    // Stores only the rows that pass the grid's current filter in currentObj, a
                    // base-class member; no print call is made in this handler.
                    currentObj = gvVoucherFollowup.GetFilteredDataSource<FollowupVO>(_list);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcVoucherFollowup);
                    break;
                case "btnRefresh":
                    // Refresh re-reads every filter control, so edits made since the last search
                    // take effect only here.
                    try
                    {
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnExit":
                    Close();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvVoucherFollowup, Name);
                    break;
            }
        }

        private void beginEdit()
        {
            createGrid();

            // Each lookup is filled from an enum and then set to null, which dgSearch reads as no
            // filter.
            cbKind.DataSourceEnum(typeof(VoucherVO.VoucherKinds));
            cbKind.EditValue = null;

            cbInvoiceKind.DataSourceEnum(typeof(InvoiceVO.Kinds));
            cbInvoiceKind.EditValue = null;

            cbStatus.DataSourceEnum(typeof(FollowupVO.Statuses));
            cbStatus.EditValue = null;

            // Only the from-date is set here; dtToDate is left as it already is.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
        }

        private async System.Threading.Tasks.Task dgSearch()
        {
            // A null editor value becomes a null filter; any other value is cast straight to the
            // enum, so EditValue must hold an enum value of that type.
            if (cbKind.EditValue == null)
            { _search.VoucherKind = null; }
            else
            { _search.VoucherKind = (VoucherVO.VoucherKinds)cbKind.EditValue; }

            if (cbInvoiceKind.EditValue == null)
            { _search.InvoiceKind = null; }
            else
            { _search.InvoiceKind = (InvoiceVO.Kinds)cbInvoiceKind.EditValue; }

            if (cbStatus.EditValue == null)
            { _search.Status = null; }
            else
            { _search.Status = (FollowupVO.Statuses)cbStatus.EditValue; }

            // From is cut to midnight, so a from-value of 14:05 on a day becomes 00:00 that day
            // and the whole first day is included; To keeps the editor's time of day.
            _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);

            _search.To = dtToDate.DateTime;

            // When Sent is checked the current user replaces any sender picked; when unchecked,
            // FromUser keeps whatever the picker last set.
            if (cbSent.Checked)
            { _search.FromUser = AppHelper.CurrentUser; }

            _list = await _fdm.GetVoucherFollowupBy(_search);

            gcVoucherFollowup.DataSource = _list;
        }

        /// <summary>
        /// Columns are built in code; captions and formats below are looked up by field name, which
        /// is why the FromUser column is found as "FromUser.Name".
        /// </summary>
        private void createGrid()
        {
            GridColumn col = new GridColumn();
            col.VisibleIndex = 0;
            col.Name = "Code";
            col.FieldName = "Code";
            col.Width = 30;
            gvVoucherFollowup.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "SendDate";
            col.FieldName = "SendDate";
            col.Width = 35;
            gvVoucherFollowup.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 3;
            col.Name = "SeenDate";
            col.FieldName = "SeenDate";
            col.Width = 35;
            gvVoucherFollowup.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 4;
            col.Name = "StatusDescription";
            col.FieldName = "StatusDescription";
            col.Width = 35;
            col.OptionsColumn.AllowEdit = false;
            gvVoucherFollowup.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 5;
            col.Name = "FromUser";
            col.FieldName = "FromUser.Name";
            col.Width = 35;
            col.OptionsColumn.AllowEdit = false;
            gvVoucherFollowup.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 6;
            col.Name = "Voucher.Code";
            col.FieldName = "Voucher.Code";
            col.Width = 30;
            col.OptionsColumn.AllowEdit = false;
            gvVoucherFollowup.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 6;
            col.Name = "VoucherDate";
            col.FieldName = "Voucher.VoucherDate";
            col.Width = 35;
            col.OptionsColumn.AllowEdit = false;
            gvVoucherFollowup.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 6;
            col.Name = "Note";
            col.FieldName = "Note";
            col.OptionsColumn.AllowEdit = false;
            gvVoucherFollowup.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 6;
            col.Name = "Reference";
            col.FieldName = "Reference";
            col.OptionsColumn.AllowEdit = false;
            gvVoucherFollowup.Columns.Add(col);

            // Caption language follows the same right-to-left flag used for the panel layout.
            if (!AppHelper.RightToLeft)
            {
                gvVoucherFollowup.Columns["Code"].Caption = "Code";
                gvVoucherFollowup.Columns["SendDate"].Caption = "Sent Date";
                gvVoucherFollowup.Columns["SeenDate"].Caption = "Seen Date";
                gvVoucherFollowup.Columns["StatusDescription"].Caption = "Status";
                gvVoucherFollowup.Columns["FromUser.Name"].Caption = "From User";
                gvVoucherFollowup.Columns["Voucher.Code"].Caption = "Voucher Code";
                gvVoucherFollowup.Columns["Voucher.VoucherDate"].Caption = "Voucher Date";
                gvVoucherFollowup.Columns["Note"].Caption = "Note";
                gvVoucherFollowup.Columns["Reference"].Caption = "Reference";
            }
            else
            {
                //RightToLeft
                gvVoucherFollowup.Columns["Code"].Caption = "كود";
                gvVoucherFollowup.Columns["SendDate"].Caption = "تاريخ الاسال";
                gvVoucherFollowup.Columns["SeenDate"].Caption = "تاريخ المشاهدة";
                gvVoucherFollowup.Columns["StatusDescription"].Caption = "الحالة";
                gvVoucherFollowup.Columns["FromUser.Name"].Caption = "من";
                gvVoucherFollowup.Columns["Voucher.Code"].Caption = "كود السند";
                gvVoucherFollowup.Columns["Voucher.VoucherDate"].Caption = "تاريخ السند";
                gvVoucherFollowup.Columns["Note"].Caption = "البيان";
                gvVoucherFollowup.Columns["Reference"].Caption = "مرجع";
            }

            gvVoucherFollowup.OptionsView.ShowAutoFilterRow = true;

            gvVoucherFollowup.Columns["SendDate"].DisplayFormat.FormatType = FormatType.DateTime;
            // "g" shows the date with a short time.
            gvVoucherFollowup.Columns["SendDate"].DisplayFormat.FormatString = "g";

            gvVoucherFollowup.Columns["SeenDate"].DisplayFormat.FormatType = FormatType.DateTime;
            gvVoucherFollowup.Columns["SeenDate"].DisplayFormat.FormatString = "g";

            gvVoucherFollowup.ReportSetting(false, false);

            // Runs last so a saved layout is applied to the columns and captions just created; the
            // form's Name is the key.
            AppHelper.RestoreLayoutFromXml(gvVoucherFollowup, Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Saved under the same Name key that createGrid restores from.
            AppHelper.SaveLayoutToXml(gvVoucherFollowup, Name);
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            navBarControl.Left = 0;
            // Width is the form width minus the panel width minus 2% of the form width; e.g. 1306
            // − 270 − Convert.ToInt16(26.12) = 1306 − 270 − 26 = 1010.
            gcVoucherFollowup.Width = this.Width - this.navBarControl.Width - Convert.ToInt16(this.Width * 0.02);
            gcVoucherFollowup.Left = this.navBarControl.Right;

            gcVoucherFollowup.Height = this.Height - this.tsTrialBalance.Height;
        }

        private void stbFromUser_SelectClick(object sender, EventArgs e)
        {
            // The chosen user goes straight into the search object and is used by the next search
            // unless Sent is checked.
            _search.FromUser = (sender as WinButtonEdit).ShowEntitySelect<UserVO>(SearchKinds.User, default);
        }

        private void gvVoucherFollowup_DoubleClick(object sender, EventArgs e)
        { voucherEdit(); }

        private void voucherEdit()
        {
            // If no row is focused GetRow gives null and the method returns.
            var it = (FollowupVO)gvVoucherFollowup.GetRow(gvVoucherFollowup.FocusedRowHandle);

            if (it == null)
            { return; }

            // A linked voucher is opened in preference to an invoice when both are set.
            if (it.Voucher != null)
            {
                var voucher = it.Voucher;
                // Entry vouchers open by id; Output and Input open frmVoucher with only the kind,
                // and any other kind opens nothing.
                AppHelper.Id = voucher.Id;

                if (voucher.VoucherKind == VoucherVO.VoucherKinds.BasicEntry)
                {
                    new frmEntryVoucher().VoucherShowDialog(voucher.Id, voucher.VoucherProperty, false, false, false);
                }
                else if (voucher.VoucherKind == VoucherVO.VoucherKinds.Output)
                {
                    new frmVoucher().VoucherShowDialog(voucher.VoucherKind);
                }
                else if (voucher.VoucherKind == VoucherVO.VoucherKinds.Input)
                {
                    new frmVoucher().VoucherShowDialog(voucher.VoucherKind);
                }
            }
            else if (it.Invoice != null)
            {
                // Invoices open by their kind and id.
                new AccountsProj.Store.frmInvoice().InvoiceShow(it.Invoice.Kind, invoiceId: it.Invoice.Id);
            }
        }

        private void cbSent_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling Sent either way drops the sender picked by hand and empties its editor.
            _search.FromUser = null;
            stbFromUser.Clear();
        }
    }
}
