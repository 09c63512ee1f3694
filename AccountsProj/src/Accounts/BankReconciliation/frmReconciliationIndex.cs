/*
 * Lists bank reconciliations in a grid, filtered by the side-panel controls, and adds, edits,
 * deletes, refreshes or prints them from the toolbar. On load the form sets the start date, builds
 * the grid columns, fills the users list and then runs a search. dgSearch copies the panel values
 * into the shared _search object and replaces both _list and the grid's data source with the
 * result. The picker handlers write the chosen account, customer and branch straight into that
 * same _search, so those filters stay in place until their box is blank when a search runs. The
 * grid layout is restored under the form's Name when columns are built and saved under it on
 * closing.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Data;
using Data.CommonMethods;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.XtraGrid;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace AccountsProj.Accounts.BankReconciliation
{
    public partial class frmReconciliationIndex : AppServer.BaseForm.AppFormBase
    {
        public frmReconciliationIndex()
        {
            InitializeComponent();
        }
        private async void frmReconciliationIndex_Load(object sender, EventArgs e)
        {
            // The start date is moved five years back; the end date is not reset here and keeps
            // whatever value its editor already holds.
            dtFrom.DateTime = DateTime.Now.AddYears(-5);
            // The columns must exist before layout restore and before data binding, so this runs
            // first.
            CreateGrid();
            // Awaited before the search because dgSearch reads the checked items of cbUsers, which
            // are bound here.
            await layOutControls();
            await dgSearch();
        }
        private async Task layOutControls()
        {
            navBarControl.ActiveGroup = navBarGroup1;
            ExtensionMethods.AlignControlsInNavGroup(ref gcReconciliationIndex, ref navBarGroupControlContainer1, this.Height, tsReconciliationIndex.Height, cbUsers.Width);
            await cbUsers.BindUsersForCheckedListBoxItem(_fdm);
        }
        private void CreateGrid()
        {
            // Incremented after each use, so the columns get VisibleIndex 0 to 6 in the order they
            // are declared.
            byte col_num = 0;
            GridColumn col_Code = new GridColumn() { Name = "Code", FieldName = "Code", Caption = HelperName.Code, VisibleIndex = col_num++ };
            col_Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_Code.OptionsColumn.AllowEdit = false;
            gvReconciliationIndex.Columns.Add(col_Code);
            // The dotted FieldName binds to the Name of the row's nested Account object.
            GridColumn col_AccountId = new GridColumn() { Name = "Account.Name", FieldName = "Account.Name", Caption = HelperName.AccountName, VisibleIndex = col_num++ };
            col_AccountId.OptionsColumn.AllowEdit = false;
            gvReconciliationIndex.Columns.Add(col_AccountId);
            GridColumn col_ReconciliationDate = new GridColumn() { Name = "ReconciliationDate", FieldName = "ReconciliationDate", Caption = HelperName.MovementDate, VisibleIndex = col_num++ };
            col_ReconciliationDate.OptionsColumn.AllowEdit = false;
            gvReconciliationIndex.Columns.Add(col_ReconciliationDate);
            GridColumn col_BeginningBalance = new GridColumn() { Name = "BeginningBalance", FieldName = "BeginningBalance", Caption = HelperName.BeginningBalance, VisibleIndex = col_num++ };
            col_BeginningBalance.OptionsColumn.AllowEdit = false;
            // Sums appear both in the grid footer and in each group row when rows are grouped.
            col_BeginningBalance.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvReconciliationIndex);
            col_BeginningBalance.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvReconciliationIndex);
            gvReconciliationIndex.Columns.Add(col_BeginningBalance);
            GridColumn col_EndingBalance = new GridColumn() { Name = "EndingBalance", FieldName = "EndingBalance", Caption = HelperName.EndingBalance, VisibleIndex = col_num++ };
            col_EndingBalance.OptionsColumn.AllowEdit = false;
            col_EndingBalance.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvReconciliationIndex);
            col_EndingBalance.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvReconciliationIndex);
            col_EndingBalance.AddDisplayFormat_HideZeroShowNegative();
            gvReconciliationIndex.Columns.Add(col_EndingBalance);
            GridColumn col_DebitSum = new GridColumn() { Name = "DebitSum", FieldName = "DebitSum", Caption = HelperName.Debit, VisibleIndex = col_num++ };
            // Sorting is turned off for this column only; the other columns keep the grid's
            // default.
            col_DebitSum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            col_DebitSum.OptionsColumn.AllowEdit = false;
            col_DebitSum.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvReconciliationIndex);
            col_DebitSum.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvReconciliationIndex);
            col_DebitSum.AddDisplayFormat_HideZeroShowNegative();
            gvReconciliationIndex.Columns.Add(col_DebitSum);
            GridColumn col_CreditSum = new GridColumn() { Name = "CreditSum", FieldName = "CreditSum", Caption = HelperName.Credit, VisibleIndex = col_num++ };
            col_CreditSum.OptionsColumn.AllowEdit = false;
            col_CreditSum.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvReconciliationIndex);
            col_CreditSum.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvReconciliationIndex);
            gvReconciliationIndex.Columns.Add(col_CreditSum);
            gvReconciliationIndex.OptionsView.ShowAutoFilterRow = true;
            gvReconciliationIndex.ReportSetting(false, false);
            // Restored after all columns are added so that a saved layout can match them by name;
            // paired with SaveLayoutToXml in OnFormClosing.
            gvReconciliationIndex.RestoreLayoutFromXml(Name);
        }


        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Runs after the base call raises FormClosing, so the layout is saved even when a
            // handler cancels the close.
            gvReconciliationIndex.SaveLayoutToXml(Name);
        }
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcReconciliationIndex, tsReconciliationIndex, this.Height, this.Width);
        }
        private async void tsReconciliationIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatch is by the toolbar item's Name; any name not listed here is ignored.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnAdd":
                    reconciliationAdd();
                    break;

                case "btnEdit":
                    reconciliationEdit();
                    break;

                case "btnDelete":
                    await reconciliationDelete();
                    break;

                case "btnPrint":
                    // Stores the rows the grid currently shows after filtering; before the first
                    // search completes, _list is still null.
                    currentObj = gvReconciliationIndex.GetFilteredDataSource(_list);
                    break;

                case "btnPrintDefault":
                    // Header pairs of caption and value for the default print: the form title,
                    // then the account and the date range, each captioned in Arabic when the app
                    // is right-to-left.
                    AppServer.AppCode.PrintDefaultHelper.tupleList = new List<Tuple<string, string>>() {
                        new (this.Text, this.Text),
                        new (AppHelper.RightToLeft?stbAccount.LabelArabic:stbAccount.Label,stbAccount.Text),
                        new (AppHelper.RightToLeft?dtFrom.LabelArabic:dtFrom.Label,dtFrom.DateTime.ToShortDateString()),
                        new (AppHelper.RightToLeft?dtToDate.LabelArabic:dtToDate.Label,dtToDate.DateTime.ToShortDateString())};
                    gcReconciliationIndex.ShowPrintDefault();
                    break;

                case "btnRefresh":
                    await dgSearch();
                    break;

            }
        }
        private async Task reconciliationDelete()
        {
            // A negative handle means no data row is focused, for example a group row or an empty
            // grid, so nothing is deleted.
            if (gvReconciliationIndex.FocusedRowHandle < 0) return;
            // The id is also written to the shared AppHelper.Id before the call, so it stays set
            // after the delete.
            AppHelper.Id = ((Data.VO.BankReconciliation.ReconciliationVO)gvReconciliationIndex.GetRow(gvReconciliationIndex.FocusedRowHandle)).Id;
            try
            {
                // On success the returned message is shown and the grid is reloaded; on any
                // exception only the error is shown and the grid is left as it was.
                string result = await _fdm.ReconciliationDelete(AppHelper.Id);
                AppHelper.ShowMessage(this, result);
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task dgSearch()
        {
            // The start is cut to midnight, so a start of 10:30 becomes 00:00 on that day; the end
            // keeps its time part.
            _search.From = new DateTime(dtFrom.DateTime.Year,dtFrom.DateTime.Month,dtFrom.DateTime.Day);
            _search.To = dtToDate.DateTime;
            // Blank code boxes send 0. Non-numeric text makes Convert.ToInt32 throw; the
            // exception is shown and the search is not run.
            try
            {
                _search.FromCode = !string.IsNullOrEmpty(tbFromCode.Text) ? Convert.ToInt32(tbFromCode.Text) : 0;
                _search.ToCode = !string.IsNullOrEmpty(tbToCode.Text) ? Convert.ToInt32(tbToCode.Text) : 0;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                return;
            }
            // A blank box clears its filter; a non-blank box keeps the value its picker stored
            // earlier, even if the text was typed instead of picked.
            if (stbBranch.Text.Equals(""))
            {
                _search.Branch = null;
            }
            if (stbAccount.Text.Equals(""))
            {
                _search.AccountId = Guid.Empty;
            }
            if (stbCustomer.Text.Equals(""))
            {
                // Customer picks add to this list each time, so it only shrinks here, when the box
                // is blank.
                _search.CustomerIds.Clear();
            }
            _search.Note = tbNote.Text;
            // Rebuilt from scratch each search from the checked items, whose Tag must hold a Guid.
            _search.UserIds.Clear();
            for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
            {
                if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                {
                    _search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);
                }
            }
            // Both the field and the grid get the new list, so printing and filtering later use
            // the latest result.
            _list = await _fdm.GetReconciliationBy(_search);
            gcReconciliationIndex.DataSource = _list;
        }
        private void reconciliationAdd()
        {
            // An empty id opens the child form for a new reconciliation.
            ShowFormChild<frmReconciliation>(Guid.Empty);
        }
        private void reconciliationEdit()
        {
            if (gvReconciliationIndex.FocusedRowHandle < 0) return;
            // Edits the focused row, using the same no-row guard as delete.
            ShowFormChild<frmReconciliation>(((Data.VO.BankReconciliation.ReconciliationVO)gvReconciliationIndex.GetRow(gvReconciliationIndex.FocusedRowHandle)).Id);
        }

        private void stbAccount_SelectClick(object sender, EventArgs e)
        {
            // The picker's returned id replaces the account filter directly, without checking
            // whether anything was chosen.
            _search.AccountId = (sender as WinControls.WinButtonEdit)!.ShowEntitySelectGetID<AppBaseEntity>(Data.VO.Commons.SearchKinds.Account);
        }

        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            var temp = (sender as WinControls.WinButtonEdit)!.ShowEntitySelect<AppBaseEntity>(Data.VO.Commons.SearchKinds.Customer);
            // A null result means no customer was chosen, so the list is left as it is.
            if (temp != null)
            {
                _search.CustomerIds.Add(temp.Id);
            }
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The branch filter holds the whole selected object, not just its id.
            _search.Branch = (sender as WinControls.WinButtonEdit)!.ShowEntitySelect<Data.VO.Commons.BranchVO>(Data.VO.Commons.SearchKinds.branch);
        }
        private void gvReconciliationIndex_DoubleClick(object sender, EventArgs e)
        {
            reconciliationEdit();
        }
    }
}
