/*
 * Builds a movement report for either cost centers or projects, with the mode chosen by ShowReport
 * before the form is opened. ShowReport stores the report type and any preselected cost centers or
 * projects. Load builds the grids, can seed one account from a TrialBalanceVO left in
 * AppFormBase.currentObj, and expands the selection into ids through getCostCenters. Shown and the
 * Refresh button call refreshGrid, which copies the side-panel filters into _search, fetches rows
 * into _list and binds them to gcTeacher. The grid's event handlers then read _list and each row's
 * MovementType to compute footer totals, group captions, cell colors and blanked text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data.VO.Accounts;
using DevExpress.XtraEditors;
using FDM;
using FDM.Accounts;
using Data.VO.Construction;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using Data;
using AccountsProj.Store;
using DevExpress.Data;
using Data.VO.Commons;
using AppServer.XtraGrid;

namespace AccountsProj.Accounts
{
    public partial class frmCostCenterReport : AppFormBase
    {
        #region members
        /// <summary>
        /// Rows from the last refreshGrid call; footer totals are summed from this list rather than
        /// from the grid, so they cover every fetched row whatever the auto filter row hides.
        /// </summary>
        private IList<TeacherVO> _list = new List<TeacherVO>();
        private TeacherFDM _fdm = new TeacherFDM();
        /// <summary>
        /// Filter object shared by every handler: the selection handlers fill its id lists, and
        /// refreshGrid fills the dates, currency, range kind and flags just before each fetch.
        /// </summary>
        private TeacherFDM.Search _search = new TeacherFDM.Search();
        /// <summary>
        /// Set only by ShowReport; it decides which id list refreshGrid requires, which fetch it
        /// calls, which columns are visible and which column the grid groups on.
        /// </summary>
        ReportTypes _reportType;
        /// <summary>
        /// Raw selection, master nodes included; getCostCenters expands it into _search ids, and
        /// Shown treats a non-empty list as a reason to refresh at once.
        /// </summary>
        IList<CostCenterVO> _costCenters;
        IList<ProjectVO> _projects;


        #endregion
        #region Constructor
        /// <summary>
        /// Only builds the controls; the report type and selections arrive later through
        /// ShowReport, and data loading waits for the Load handler.
        /// </summary>
        public frmCostCenterReport()
        {
            InitializeComponent();

        }
        #endregion
        #region Events

        /// <summary>
        /// Dispatches on the toolbar item's Name; any item not matched below is ignored.
        /// </summary>
        private async void tsCostCenter_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnPrint":
                    // Print leaves the date range in AppHelper and the grid's currently filtered
                    // rows in the shared AppFormBase.currentObj for the print path to read;
                    // nothing is printed in this branch.
                    AppHelper.SetSearchParamerterForPrint(_search.From, _search.To);
                    AppFormBase.currentObj = FilteredDataSourceHelper.GetFilteredDataSource<TeacherVO>(this.gvTeacher, _list);
                    break;
                case "btnPrintDefault":
                    // Header lines for the default print, each pairing a caption with a value;
                    // captions follow the Arabic or English labels according to RightToLeft, and
                    // the last pair is blank on both sides.
                    List<Tuple<string, string>> tupleList = new List<Tuple<string, string>>()
                    {
                        new Tuple<string, string>(this.Text, this.Text),
                        new Tuple<string, string>(AppHelper.RightToLeft ? this.dtFromDate.LabelArabic : this.dtFromDate.Label, _search.From.ToShortDateString()),
                        new Tuple<string, string>(AppHelper.RightToLeft ? this.dtToDate.LabelArabic : this.dtToDate.Label, _search.To.ToShortDateString()),
                        new Tuple<string, string>(AppHelper.RightToLeft ? this.stbCostCenter.LabelArabic : this.stbCostCenter.Label, this.stbCostCenter.Text),
                        new Tuple<string, string>(AppHelper.RightToLeft ? this.stbAccount.LabelArabic : this.stbAccount.Label, this.stbAccount.Text),
                        new Tuple<string, string>(AppHelper.RightToLeft ? "" : "", ""),
                    };
                    PrintDefaultHelper.tupleList = tupleList;

                    // Columns are fitted to their content and vertical lines dropped so the
                    // printed page matches what is on screen without grid lines.
                    this.gvTeacher.BestFitColumns();
                    this.gvTeacher.OptionsPrint.PrintVertLines = false;

                    AppHelper.ShowPrintDefault(gcTeacher);
                    break;
                case "btnRefresh":
                    // refreshGrid shows its own exceptions, so this async void handler does not
                    // need a try block around the await.
                    await this.refreshGrid();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(this.gvTeacher, this.Name);
                    break;    
            }
        }

        /// <summary>
        /// Runs once; each step needs the previous one, since the grids must exist before the
        /// trial-balance account is bound and before getCostCenters binds the selection grid.
        /// </summary>
        private async void frmCostCenter_Load(object sender, EventArgs e)
        {
            try
            {
                // _reportType is still its enum default here unless ShowReport ran first.
                this.Text = _reportType == ReportTypes.CostCenter ? "Cost Center Report" : "Project Report";
                cbCurrency.DataSourceIList<CurrencyVO>(await _fdm.GetCurrencies());
                // Only the start date gets a default, one month before now; the end date keeps the
                // value the control already holds.
                dtFromDate.DateTime = DateTime.Now.AddMonths(-1);
                this.createGrid();
                this.createSelectedAccountsGrid();
                // Despite its name this call builds the columns of gvCostCenter, the grid that
                // getCostCenters binds.
                this.createSelectedCustomerGrid();

                // When the opener left a TrialBalanceVO in the shared object, its account is
                // preselected; an AccountCode of 0 adds no id, and the selected-accounts grid is
                // then bound to an empty list.
                if (AppFormBase.currentObj != null && AppFormBase.currentObj is TrialBalanceVO)
                {
                    IList<AccountVO> selectedAccounts = new List<AccountVO>();
                    TrialBalanceVO trialBalance = (TrialBalanceVO)AppFormBase.currentObj;
                    if (trialBalance.AccountCode != 0)
                    {
                        _search.accountIds.Add(trialBalance.Id);
                        AccountVO account = new AccountVO();
                        account.Id = trialBalance.Id;
                        account.Code = trialBalance.AccountCode;
                        account.LocalName = trialBalance.LocalName;
                        account.EnglishName = trialBalance.EnglishName;
                        selectedAccounts.Add(account);
                    }
                    gcSelectedAccounts.DataSource = selectedAccounts;
                }

                // When ShowReport passed cost centers or projects, getCostCenters ends by clearing
                // accountIds and the selected-accounts grid, so an account seeded above survives
                // only when no such selection was passed.
                await this.getCostCenters();

                // refreshGrid later unboxes this control's EditValue straight to
                // CostCenterVO.RangeKinds, so the list must stay bound to that enum.
                cbBalance.DataSourceEnum(typeof(CostCenterVO.RangeKinds));

                this.navBarControl.ActiveGroup = navBarGroup1;

                // In right-to-left mode every control in both side panels is moved to the same
                // left offset.
                if (AppHelper.RightToLeft)
                {
                    foreach (Control c in this.navBarGroupControlContainer1.Controls)
                    {
                        c.Left = AppHelper.ControlLeftShift - 10;
                    }

                    foreach (Control c in this.navBarGroupControlContainer2.Controls)
                    {
                        c.Left = AppHelper.ControlLeftShift - 10;
                    }
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Adds report columns whose FieldName values are property paths into TeacherVO, such as
        /// CostCenter.Code; the Caption and format lookups further down rely on these field names.
        /// </summary>
        private void createGrid()
        {
            GridColumn column;

            column = new GridColumn();
            column.VisibleIndex = 0;
            column.Name = "CostCenter.Code";
            column.FieldName = "CostCenter.Code";
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // The cost center code column shows only in cost center mode, and the two project
            // columns below only in project mode.
            column.Visible = _reportType == ReportTypes.CostCenter ? true : false;
            this.gvTeacher.Columns.Add(column);

            // The CodeName columns stay hidden because InitSummaries uses them only as group keys.
            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "CostCenter.CodeName";
            column.FieldName = "CostCenter.CodeName";
            column.Visible = false;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gvTeacher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "Project.CodeName";
            column.FieldName = "Project.CodeName";
            column.Visible = false;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gvTeacher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "Project.Code";
            column.FieldName = "Project.Code";
            column.Visible = _reportType == ReportTypes.Project ? true : false;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gvTeacher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "Project.Name";
            column.FieldName = "Project.Name";
            column.Visible = _reportType == ReportTypes.Project ? true : false;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gvTeacher.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "Account.Name";
            column.FieldName = "Account.Name";
            column.Visible = false;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gvTeacher.Columns.Add(column);



            column = new GridColumn();
            column.VisibleIndex = 2;
            column.Name = "LocalDebit";
            column.FieldName = "LocalDebit";
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // A Custom footer summary takes its value from gvTeacher_CustomSummaryCalculate; the
            // same applies to Credit and Balance below.
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Custom, ref gvTeacher, null);
            this.gvTeacher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 3;
            column.Name = "LocalCredit";
            column.FieldName = "LocalCredit";
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Custom, ref gvTeacher, null);
            this.gvTeacher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 4;
            column.Name = "Balance";
            column.FieldName = "Balance";
            column.OptionsColumn.AllowEdit = false;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Custom, ref gvTeacher, null);
            this.gvTeacher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 5;
            column.Name = "MovementDate";
            column.FieldName = "MovementDate";
            column.OptionsColumn.AllowEdit = false;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gvTeacher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 6;
            column.Name = "MovementNumber";
            column.FieldName = "MovementNumber";
            column.OptionsColumn.AllowEdit = false;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gvTeacher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 7;
            column.Name = "MovementTypeDescrption";
            column.FieldName = "MovementTypeDescrption";
            column.OptionsColumn.AllowEdit = false;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gvTeacher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 7;
            column.Name = "Voucher.Code";
            column.FieldName = "Voucher.Code";
            column.OptionsColumn.AllowEdit = false;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gvTeacher.Columns.Add(column);

            // A second column reads Account.Name besides the hidden one above, so field-name
            // lookups on Account.Name below may reach either of them.
            column = new GridColumn();
            column.VisibleIndex = 8;
            column.Name = "Account";
            column.FieldName = "Account.Name";
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gvTeacher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 8;
            column.Name = "Note";
            column.FieldName = "Note";
            column.OptionsColumn.AllowEdit = false;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gvTeacher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 8;
            column.Name = "SpecialNumber";
            column.FieldName = "SpecialNumber";
            column.OptionsColumn.AllowEdit = false;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gvTeacher.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 9;
            column.Name = "Reference";
            column.FieldName = "Reference";
            column.OptionsColumn.AllowEdit = false;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gvTeacher.Columns.Add(column);

            if (!AppHelper.RightToLeft)
            {
                this.gvTeacher.Columns["CostCenter.Code"].Caption = "Cost Center Code";
                this.gvTeacher.Columns["LocalDebit"].Caption = "Debit";
                this.gvTeacher.Columns["LocalCredit"].Caption = "Credit";
                this.gvTeacher.Columns["Balance"].Caption = "Balance";
                this.gvTeacher.Columns["MovementDate"].Caption = "MovementDate";
                this.gvTeacher.Columns["MovementNumber"].Caption = "Movement No";
                this.gvTeacher.Columns["MovementTypeDescrption"].Caption = "Movement Type";
                this.gvTeacher.Columns["Account.Name"].Caption = "Account";
                this.gvTeacher.Columns["Note"].Caption = "Note";
                this.gvTeacher.Columns["SpecialNumber"].Caption = "Special Number";
                this.gvTeacher.Columns["Reference"].Caption = "Reference";
                this.gvTeacher.Columns["Voucher.Code"].Caption = "Voucher Code";
                // Account.Name is set twice in this branch and in the other one; the second
                // assignment replaces the first.
                this.gvTeacher.Columns["Account.Name"].Caption = "Opposite Account";
            }
            else
            {
                this.gvTeacher.Columns["CostCenter.Code"].Caption = "كود مركز الكلفة";
                this.gvTeacher.Columns["CostCenter.CodeName"].Caption = "مركز الكلفة";
                this.gvTeacher.Columns["LocalDebit"].Caption = "مدين";
                this.gvTeacher.Columns["LocalCredit"].Caption = "دائن";
                this.gvTeacher.Columns["Balance"].Caption = "رصيد";
                this.gvTeacher.Columns["MovementDate"].Caption = "التاريخ";
                this.gvTeacher.Columns["MovementNumber"].Caption = "رقم السند";
                this.gvTeacher.Columns["MovementTypeDescrption"].Caption = "النوع";
                this.gvTeacher.Columns["Account.Name"].Caption = "اسم الحساب";
                this.gvTeacher.Columns["Note"].Caption = "البيان";
                this.gvTeacher.Columns["SpecialNumber"].Caption = "رقم خاص";
                this.gvTeacher.Columns["Reference"].Caption = "مرجعية";
                this.gvTeacher.Columns["Voucher.Code"].Caption = "كود الحركة";
                this.gvTeacher.Columns["Account.Name"].Caption = "الحساب المقابل";
            }

            this.gvTeacher.Columns["LocalDebit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvTeacher.Columns["LocalDebit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            this.gvTeacher.Columns["LocalCredit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvTeacher.Columns["LocalCredit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            // Debit and credit use a format that hides zero, while Balance uses one that shows
            // zero, so a nil balance still prints.
            this.gvTeacher.Columns["Balance"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvTeacher.Columns["Balance"].DisplayFormat.FormatString = AppHelper.FractionDigitShowZero;


            this.gvTeacher.OptionsView.ShowAutoFilterRow = true;

            // Grouping is set before the saved layout is restored, so a layout saved by the user
            // under this form's Name overrides these defaults.
            this.InitSummaries();
            GridHelper.ReportSetting(gvTeacher);

            AppHelper.RestoreLayoutFromXml(this.gvTeacher, this.Name);
        }

        /// <summary>
        /// The layout is saved under the form's Name, the same key createGrid restores from on the
        /// next opening.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(this.gvTeacher, this.Name);
        }

        /// <summary>
        /// Called from createGrid and again whenever either side-panel check box changes; it clears
        /// group summaries and groups the rows by the CodeName column of the current mode.
        /// </summary>
        private void InitSummaries()
        {
            gvTeacher.GroupSummary.Clear();
            this.gvTeacher.UpdateGroupSummary();

            if (_reportType == ReportTypes.CostCenter)
            {
                this.gvTeacher.Columns["CostCenter.CodeName"].GroupIndex = 0;
            }
            else if (_reportType == ReportTypes.Project)
            {
                this.gvTeacher.Columns["Project.CodeName"].GroupIndex = 0;
            }

            // Unchecking date grouping removes the MovementDate group; checking it leaves that
            // column's group index as it is.
            if (!this.CbGroupByDate.Checked)
            {
                this.gvTeacher.Columns["MovementDate"].GroupIndex = -1;

            }
        }

        /// <summary>
        /// Returns without fetching when the current mode has no selected ids, so getCostCenters
        /// must have filled them first.
        /// </summary>
        private async Task refreshGrid()
        {
            if (_reportType == ReportTypes.CostCenter)
            {
                if (_search.CostCenterIds.Count == 0)
                    return;
            }
            else if (_reportType == ReportTypes.Project)
            {
                if (_search.ProjectIds.Count == 0)
                    return;
            }

            try
            {
                // The free-text code filter comes from the toolbar's tbSearch box.
                _search.Code = this.tsTeacher.Items["tbSearch"].Text;
                _search.From = this.dtFromDate.DateTime;
                _search.To = this.dtToDate.DateTime;

                _search.PreviousBalance = this.cbPreviousBalance.Checked;

                _search.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
                // A null EditValue cannot be unboxed to the enum, so with no range kind chosen
                // this throws, no fetch happens and the catch below shows the error.
                _search.RangeKind = (CostCenterVO.RangeKinds)cbBalance.EditValue;
                // AccountId is cleared only when the account box is empty and no opener object is
                // pending; otherwise the id chosen in stbAccount_SelectClick is kept.
                if (this.stbAccount.Text == "" && AppFormBase.currentObj == null)
                    _search.AccountId = Guid.Empty;
                _search.GroupByDate = this.CbGroupByDate.Checked;
                if (_reportType == ReportTypes.CostCenter)
                {
                    _list = await _fdm.GetCostCenterTeacherBy(_search).TaskMonitor();
                }
                else if (_reportType == ReportTypes.Project)
                {
                    _list = await _fdm.GetProjectTeacherBy(_search).TaskMonitor();
                }



                // _list is bound directly, so the footer totals and the grid show the same rows.
                gcTeacher.DataSource = _list;
                gvTeacher.RefreshData();
                if (_list.Count > 0)
                {
                    // The account box is filled with the first row's account name; because the box
                    // is then non-empty, the next refresh keeps the current AccountId.
                    if (_list.Any(o => o.Account != null))
                    {
                        this.stbAccount.Text = _list.FirstOrDefault(o => o.Account != null).Account.Name;

                    }
                }
                // Clearing the shared object makes the trial-balance handoff one-shot and stops it
                // blocking the AccountId reset on later refreshes.
                AppFormBase.currentObj = null;
                gvTeacher.ExpandAllGroups();
            }
            catch (Exception EX)
            {
                AppHelper.ShowException(this, EX);
            }
        }

        /// <summary>
        /// Opens the source document of the focused row; a negative handle means a group row or no
        /// focus, and those are skipped.
        /// </summary>
        private void dgTeacher_DoubleClick(object sender, EventArgs e)
        {
            if (gvTeacher.FocusedRowHandle < 0) return;
            TeacherVO teacher = gvTeacher.GetRow(gvTeacher.FocusedRowHandle) as TeacherVO;
           
            // Normal vouchers open in the entry voucher form, the two clearance types open as
            // receipt and payment vouchers, and any other movement type is opened as an invoice.
            if (teacher.MovementType == MovementTypes.VoucherNormal)
            {
                new frmEntryVoucher().VoucherShowDialog(teacher.Voucher.Id, teacher.Voucher.VoucherProperty);
            }
            else if (teacher.MovementType == MovementTypes.ClearanceOne)
            {
                new frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Receipt, teacher.Voucher.Id);
            }
            else if (teacher.MovementType == MovementTypes.ClearanceTwo)
            {
                new frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Payment, teacher.Voucher.Id);
            }
            else
            {
                new frmInvoice().InvoiceShow(teacher.Invoice.Kind, null, teacher.Invoice.Id);
            }

        }

        /// <summary>
        /// Sizes the report grid by hand from the form size. For example, a form 1284 wide with a
        /// 281-wide bar gives 1284 * 0.01 = 12.84, which Convert.ToInt16 rounds to 13, so the width
        /// is 1284 - 281 - 13 = 990; a height of 900 with a 38-pixel toolbar gives 900 - (38 + 54)
        /// = 808.
        /// </summary>
        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {
            this.navBarControl.Left = 0;
            this.gcTeacher.Width = this.Width - this.navBarControl.Width - Convert.ToInt16(this.Width * 0.01);
            this.gcTeacher.Left = this.navBarControl.Right;
            this.gcTeacher.Height = this.Height - (this.tsTeacher.Height + Convert.ToInt16(this.Height * 0.06));
        }

        /// <summary>
        /// First looks the typed text up as the code of a posted account; a match sets a single
        /// AccountId, and otherwise a multi-select dialog chooses a set of accounts.
        /// </summary>
        private async void stbAccount_SelectClick(object sender, EventArgs e)
        {
            try
            {
                // Shared AppHelper state is reset and seeded with the typed text before the
                // lookup.
                if (AppHelper.ObjectList == null)
                    AppHelper.ObjectList = new List<object>();
                AppHelper.ObjectList.Clear();

                AppHelper.Code = stbAccount.Text;
                var account = await _fdm.GetAccountByCode(stbAccount.Text, AccountVO.NodeTypes.Posted);
                if (account == null)
                {
                    var list = (sender as WinControls.WinButtonEdit).ShowEntityMultiSelect<AppBaseEntity>(SearchKinds.Account);
                    // An empty selection returns early and leaves the previous accountIds
                    // untouched.
                    if (list.Count == 0)
                        return;

                    var entity = list[0];

                    // Only the first picked entity's type is checked; customers or suppliers are
                    // replaced by their linked accounts, dropping those without one, and any other
                    // type throws into the catch below.
                    if (!(entity is AccountVO))
                    {
                        if (entity is CustomerSupplierVO)
                            list = list.Select(o => o as CustomerSupplierVO).Where(x => x.Account != null).Select(x => (AppBaseEntity)x.Account).ToList();
                        else
                            throw new Exception("casting is wrong");
                    }

                    // The account list is replaced, not merged, so each selection discards the
                    // earlier one.
                    _search.accountIds = list.Select(o => o.Id).ToList();


                    // The source is set to null first so the grid rebinds even if the new list is
                    // the same instance.
                    gcSelectedAccounts.DataSource = null;
                    gcSelectedAccounts.DataSource = list;
                }
                else
                {
                    // This path sets AccountId and leaves accountIds as it was, then shows the
                    // account's name in place of the typed code.
                    _search.AccountId = account.Id;
                    stbAccount.Text = account.Name;
                }

            }
            catch (Exception EX)
            {
                AppHelper.ShowException(this, EX);
            }
        }

        /// <summary>
        /// The dialog's result replaces the stored selection for the current mode, and
        /// getCostCenters then turns it into search ids.
        /// </summary>
        private async void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            if (_reportType == ReportTypes.CostCenter)
            {
                _costCenters = (sender as WinControls.WinButtonEdit).ShowEntityMultiSelect<CostCenterVO>(SearchKinds.CostCenter);
            }
            else if (_reportType == ReportTypes.Project)
            {
                _projects = (sender as WinControls.WinButtonEdit).ShowEntityMultiSelect<ProjectVO>(SearchKinds.Project);
            }

            await this.getCostCenters();
        }

        /// <summary>
        /// Master nodes are expanded on the server into the ids under them, and posted nodes are
        /// appended as they are. For example, choosing master M and posted P gives the ids returned
        /// for M followed by P's id.
        /// </summary>
        private async Task getCostCenters()
        {
            if (_reportType == ReportTypes.CostCenter)
            {
                // With no selection the method returns early, before the account filter below is
                // cleared.
                if (_costCenters == null)
                    return;
                var costCenterMaster = _costCenters.Where(o => o.Type == CostCenterVO.NodeTypes.Master).Select(o => o.Id).ToList();
                _search.CostCenterIds = await _fdm.GetCostCenterByParent(costCenterMaster);
                _search.CostCenterIds.AddRange(_costCenters.Where(o => o.Type == CostCenterVO.NodeTypes.Posted).Select(o => o.Id).ToList());
                // The side grid shows the raw selection, masters included, not the expanded ids.
                gcCostCenter.DataSource = _costCenters;
            }
            else if (_reportType == ReportTypes.Project)
            {
                if (_projects == null)
                    return;
                var costCenterMaster = _projects.Where(o => o.NodeType == ProjectVO.NodeTypes.Master).Select(o => o.Id).ToList();
                _search.ProjectIds = await _fdm.GetProjectsByParent(costCenterMaster);
                _search.ProjectIds.AddRange
                    (_projects.Where(o => o.NodeType == ProjectVO.NodeTypes.Posted).Select(o => o.Id).ToList());
                gcCostCenter.DataSource = _projects;
            }


            // Changing cost centers or projects clears any chosen account list and its grid;
            // AccountId is not cleared here.
            _search.accountIds.Clear();
            gcSelectedAccounts.DataSource = null;
        }
        /// <summary>
        /// Columns for the account list bound by Load and stbAccount_SelectClick; Code and Name
        /// must exist on every entity bound there.
        /// </summary>
        private void createSelectedAccountsGrid()
        {
            GridColumn column;

            column = new GridColumn();
            column.VisibleIndex = 0;
            column.Name = "Code";
            column.FieldName = "Code";
            this.gvSelectedAccounts.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "Name";
            column.FieldName = "Name";
            this.gvSelectedAccounts.Columns.Add(column);

            if (!AppHelper.RightToLeft)
            {
                this.gvSelectedAccounts.Columns["Code"].Caption = "Code";
                this.gvSelectedAccounts.Columns["Name"].Caption = "Account";
            }
            else
            {
                this.gvSelectedAccounts.Columns["Code"].Caption = "كود";
                this.gvSelectedAccounts.Columns["Name"].Caption = "حساب";
            }
            this.gvSelectedAccounts.OptionsBehavior.Editable = false;
        }

        private void createSelectedCustomerGrid()
        {
            GridColumn column;

            column = new GridColumn();
            column.VisibleIndex = 0;
            column.Name = "Code";
            column.FieldName = "Code";
            this.gvCostCenter.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "Name";
            column.FieldName = "Name";
            this.gvCostCenter.Columns.Add(column);

            if (!AppHelper.RightToLeft)
            {
                this.gvCostCenter.Columns["Code"].Caption = "Code";
                this.gvCostCenter.Columns["Name"].Caption = "Name";
            }
            else
            {
                this.gvCostCenter.Columns["Code"].Caption = "كود";
                this.gvCostCenter.Columns["Name"].Caption = "الاسم";
            }
            // Read-only because the grid only shows the current selection; changing it goes
            // through the select dialogs.
            this.gvCostCenter.OptionsBehavior.Editable = false;
        }


        #region colorize cells
        string groupValueText = "";

        /// <summary>
        /// Replaces a group row's caption with the code and name of the first row whose code equals
        /// the group value; when no row matches, the default caption stays.
        /// </summary>
        private void gvTeacher_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            try
            {
                groupValueText = ((e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo).GroupValueText);

                TeacherVO tv = null;

                IList<TeacherVO> list = this.gcTeacher.DataSource as IList<TeacherVO>;
                if (list == null)
                    return;

                if (_reportType == ReportTypes.CostCenter)
                {
                    // The group EditValue is cast to string, so a group value of another type
                    // throws, and the empty catch below keeps the default caption.
                    tv = list.FirstOrDefault(o => o.CostCenter != null && o.CostCenter.Code == (string)(e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo).EditValue);

                    if (tv != null)
                    {
                        if (AppHelper.RightToLeft)
                            (e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo).GroupText = string.Format("كود : {0}, اسم مركز الكلفة: {1}", tv.CostCenter.Code ?? "", tv.CostCenter.Name ?? "");
                        else
                            (e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo).GroupText = string.Format("Cost Center Code: {0}, Cost Center Name: {1}", tv.CostCenter.Code ?? "", tv.CostCenter.Name ?? "");
                    }
                }
                else if (_reportType == ReportTypes.Project)
                {
                    tv = list.FirstOrDefault(o => o.Project != null && o.Project.Code == (string)(e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo).EditValue);

                    if (tv != null)
                    {
                        if (AppHelper.RightToLeft)
                            (e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo).GroupText = string.Format("كود : {0}, اسم المشروع: {1}", tv.Project.Code ?? "", tv.Project.Name ?? "");
                        else
                            (e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo).GroupText = string.Format("Project Code: {0}, Project Name: {1}", tv.Project.Code ?? "", tv.Project.Name ?? "");
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }

        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only grand totals are handled here. Debit, Credit and Balance leave out Opening and
        /// Closing rows, while any other custom summary sums debit minus credit of just those rows.
        /// For example, Opening 100/0, a normal row 50/20 and Closing 0/30 give Debit 50, Credit
        /// 20, Balance 30, and 100 - 30 = 70 elsewhere.
        /// </summary>
        private void gvTeacher_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary)
            {
                if ((e.Item as DevExpress.XtraGrid.GridColumnSummaryItem).FieldName == "Balance")
                {

                    e.TotalValue = _list.Where(o => o.MovementType != MovementTypes.Opening && o.MovementType != MovementTypes.Closing).ToList().Sum(o => o.LocalDebit - o.LocalCredit);
                    e.TotalValueReady = true;
                }
                else if ((e.Item as DevExpress.XtraGrid.GridColumnSummaryItem).FieldName == "LocalDebit")
                {

                    e.TotalValue = _list.Where(o => o.MovementType != MovementTypes.Closing && o.MovementType != MovementTypes.Opening).ToList().Sum(o => o.LocalDebit);
                    e.TotalValueReady = true;
                }
                else if ((e.Item as DevExpress.XtraGrid.GridColumnSummaryItem).FieldName == "LocalCredit")
                {

                    e.TotalValue = _list.Where(o => o.MovementType != MovementTypes.Opening && o.MovementType != MovementTypes.Closing).ToList().Sum(o => o.LocalCredit);
                    e.TotalValueReady = true;
                }
                else
                {
                    e.TotalValue = _list.Where(o => o.MovementType == MovementTypes.Closing || o.MovementType == MovementTypes.Opening).ToList().Sum(o => o.LocalDebit - o.LocalCredit);
                    e.TotalValueReady = true;
                }
            }
        }

        private void gvTeacher_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            ColorizeCell(e.Column.FieldName, e.RowHandle, e.Appearance);
        }
        /// <summary>
        /// Styles every cell of a row by its MovementType: Opening and Closing rows green-yellow,
        /// OpeningCost rows sea-shell and ExcuteOrder rows yellow-green, all in bold centered text
        /// without wrapping.
        /// </summary>
        private void ColorizeCell(string fieldName, int rowHandle, object appearanceObject)
        {
            // Negative handles are group rows, which carry no TeacherVO.
            if (rowHandle < 0) return;
            TeacherVO teacherVO = this.gvTeacher.GetRow(rowHandle) as TeacherVO;
            DevExpress.Utils.AppearanceObject appObj = appearanceObject as DevExpress.Utils.AppearanceObject;
            if (teacherVO.MovementType == MovementTypes.Closing || teacherVO.MovementType == MovementTypes.Opening)
            {
                appObj.BackColor = Color.GreenYellow;
                appObj.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                appObj.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                appObj.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            else if (teacherVO.MovementType == MovementTypes.OpeningCost)
            {
                appObj.BackColor = Color.SeaShell;
                appObj.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                appObj.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                appObj.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            else if (teacherVO.MovementType == MovementTypes.ExcuteOrder)
            {
                appObj.BackColor = Color.YellowGreen;
                appObj.Font = new Font("Times New Roman", 11, FontStyle.Bold);
                appObj.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                appObj.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }

        /// <summary>
        /// On ExcuteOrder, Closing and Opening rows the date, voucher code and movement number are
        /// blanked; in every other column a display text of exactly "0" is blanked.
        /// </summary>
        private void gvTeacher_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0)
                return;

            DevExpress.XtraGrid.Views.Base.ColumnView host = sender as DevExpress.XtraGrid.Views.Base.ColumnView;

            if (e.Column.Name == "MovementDate" || e.Column.Name == "Voucher.Code" || e.Column.Name == "MovementNumber")
            {
                if (e.ListSourceRowIndex != int.MinValue && ((MovementTypes)host.GetListSourceRowCellValue(e.ListSourceRowIndex, "MovementType")) == MovementTypes.ExcuteOrder)
                    e.DisplayText = "";

                if (e.ListSourceRowIndex != int.MinValue && ((MovementTypes)host.GetListSourceRowCellValue(e.ListSourceRowIndex, "MovementType")) == MovementTypes.Closing)
                    e.DisplayText = "";

                if (e.ListSourceRowIndex != int.MinValue && ((MovementTypes)host.GetListSourceRowCellValue(e.ListSourceRowIndex, "MovementType")) == MovementTypes.Opening)
                    e.DisplayText = "";
            }
            else
            {                
                if (e.DisplayText == "0")
                {
                    e.DisplayText = "";
                }
            }            
        }
        #endregion

        private void gvTeacher_CustomDrawRowFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Shared by both side-panel check boxes; only the grid grouping changes at once, while the
        /// GroupByDate and PreviousBalance flags reach _search on the next refresh.
        /// </summary>
        private void CbGroupByDate_CheckedChanged(object sender, EventArgs e)
        {
            this.InitSummaries();
        }

        /// <summary>
        /// Refreshes at once when accounts are preselected or ShowReport passed a non-empty cost
        /// center or project list; otherwise the user starts the first fetch with Refresh.
        /// </summary>
        private async void frmCostCenterReport_Shown(object sender, EventArgs e)
        {
            if (this._search.accountIds.Count != 0 || (_costCenters != null && _costCenters.Count > 0))
                await this.refreshGrid();
            else
            {
                if (_projects != null && _projects.Count > 0)
                    await this.refreshGrid();
            }
        }

        #endregion
        #region methods
        /// <summary>
        /// Entry point for this form: the report type is written to both the field and the search
        /// before the form opens, because Load and createGrid read it.
        /// </summary>
        public void ShowReport(ReportTypes reportType, IList<CostCenterVO> costCenters = null, IList<ProjectVO> projects = null)
        {
            this._search.ReportType = _reportType = reportType;
            _costCenters = costCenters;
            _projects = projects;

            this.OpenReportForm(this);
        }
        #endregion
    }
}
