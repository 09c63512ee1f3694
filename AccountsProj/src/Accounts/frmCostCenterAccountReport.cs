/*
 * Builds a pivot report of account balances split by cost center and, optionally, by movement
 * date. Load fills the currency, balance-kind and date-range lookups, adds the pivot fields and
 * the two selection grids, and may seed the account filter from a TrialBalanceVO left in
 * AppFormBase.currentObj. The account, cost center and branch pickers write into the shared
 * _search object, and refreshGrid copies the other editor values into it, fetches rows through
 * _fdm and binds them to the pivot grid. Selections pass between forms through the static
 * AppHelper.ObjectList, AppHelper.Obj and AppFormBase.currentObj, so the order of picker use and
 * refreshes decides which filter applies.
 */
using AccountsProj.Store;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FDM.Accounts;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Accounts
{
    public partial class frmCostCenterAccountReport : AppFormBase
    {
        /// <summary>
        /// Rows from the last refreshGrid call; the pivot grid is bound to this list and btnPrint
        /// hands it on.
        /// </summary>
        private IList<TeacherVO> _list = new List<TeacherVO>();
        private TeacherFDM _fdm = new TeacherFDM();
        /// <summary>
        /// Filter state shared by every handler. It builds up across picker calls and is sent whole
        /// by refreshGrid, so a selection stays in effect until another handler replaces or clears
        /// it.
        /// </summary>
        private TeacherFDM.Search _search = new TeacherFDM.Search();

        #region Constractors
        public frmCostCenterAccountReport()
        {
            InitializeComponent();
        }
        #endregion Constractors
        #region EventMenu
        /// <summary>
        /// Dispatches toolbar clicks by item name; names with no case do nothing. refreshGrid
        /// catches its own exceptions, which matters because this handler is async void.
        /// </summary>
        private async void tsCostCenter_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnPrint":

                    // Only stores the current rows in the static AppFormBase.currentObj for the
                    // next reader; nothing else runs in this case.
                    AppFormBase.currentObj = _list;
                    break;

                case "btnPrintDefault":
                    {
                        AppHelper.ShowPivotGridPrintDefault(pivotGridControl1);
                        break;
                    }
                case "btnRefresh":
                    await refreshGrid();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationPivotGridControl(pivotGridControl1, this.Name);
                    break;
            }
        }
        #endregion EventMenu
        #region EventControl

        private async void frmCostCenter_Load(object sender, EventArgs e)
        {
            try
            {
                cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true));
                // Only the start of the range is set here, to one year before now; dtToDate keeps
                // the value it already has.
                dtFromDate.DateTime = DateTime.Now.AddYears(-1);
                createGrid();

                createSelectedAccountsGrid();
                createSelectedCustomerGrid();
                // When the form is opened from a trial balance row, that row preselects one
                // account. If its AccountCode is 0, the selected-accounts grid is still bound, but
                // to an empty list.
                if (AppFormBase.currentObj != null && AppFormBase.currentObj is TrialBalanceVO)
                {
                    IList<AccountVO> costS = new List<AccountVO>();

                    if (((TrialBalanceVO)AppFormBase.currentObj).AccountCode!=0)
                    {
                        // A non-empty accountIds makes the Shown handler refresh automatically.
                        _search.accountIds.Add(((TrialBalanceVO)AppFormBase.currentObj).Id);
                        costS.Add(new AccountVO()
                        {
                            Id = ((TrialBalanceVO)AppFormBase.currentObj).Id,
                            Code = ((TrialBalanceVO)AppFormBase.currentObj).AccountCode,
                            LocalName = ((TrialBalanceVO)AppFormBase.currentObj).LocalName,
                            EnglishName=((TrialBalanceVO)AppFormBase.currentObj).EnglishName

                        });
                    }

                    gcSelectedAccounts.DataSource = costS;
                }
                // Reuses whatever a previous picker left in the static ObjectList; see
                // getCostCenters for when that list is ignored.
                await getCostCenters();

                cbBalance.DataSourceEnum(typeof(CostCenterVO.RangeKinds));
                cbDateRanges.DataSourceEnum(typeof(CostCenterVO.DateRanges));

                navBarControl.ActiveGroup = navBarGroup1;
                // In right-to-left mode, every control in both option containers is moved to the
                // same left offset.
                if (AppHelper.RightToLeft)
                {
                    foreach (Control c in navBarGroupControlContainer1.Controls)
                    {
                        c.Left = AppHelper.ControlLeftShift - 10;
                    }
                    foreach (Control c in navBarGroupControlContainer2.Controls)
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
        /// Kept as a field so setDateRage and cbDateRanges_SelectedValueChanged can change its
        /// grouping after creation.
        /// </summary>
        PivotGridField fieldYear;
        /// <summary>
        /// Rows are account name and code, columns are movement date then cost center code and
        /// name, and Balance is the data cell. The saved layout is restored last, so it overrides
        /// the defaults set here.
        /// </summary>
        private void createGrid()
        {
            PivotGridField field1 = new PivotGridField("Account.Name", PivotArea.RowArea);
            {
                field1.Caption = "Account Name";
                field1.Width = 150;
            }


            PivotGridField field11 = new PivotGridField("Account.Code", PivotArea.RowArea);
            {
                field11.Caption = "Account Code";
                field11.Width = 150;
            }


            // Hidden at first; setDateRage shows it for any range other than Days.
            fieldYear = new PivotGridField("MovementDate", PivotArea.ColumnArea);
            {
                fieldYear.Caption = "MovementDate";
                fieldYear.Visible = false;

            }
            PivotGridField field2 = new PivotGridField("CostCenter.Code", PivotArea.ColumnArea);
            {
                field2.Caption = "CostCenter Code";
                field2.Width = 100;
            }

            PivotGridField field21 = new PivotGridField("CostCenter.Name", PivotArea.ColumnArea);
            {
                field21.Caption = "CostCenter Name";
                field21.Width = 250;
            }



            PivotGridField field3 = new PivotGridField("Balance", PivotArea.DataArea);
            {
                field3.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                field3.CellFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            }

            this.pivotGridControl1.Fields.AddRange(new PivotGridField[] {
                field1,
                field3,
                field2,
                field21,
                field11,
                fieldYear

            });

            // Area index 0 puts the date outermost in the column area, above the cost center
            // columns.
            this.fieldYear.AreaIndex = 0;
            this.fieldYear.AreaIndex = 0;
            if (AppHelper.RightToLeft)
            {

                field1.Caption = "اسم الحساب";
                field11.Caption = "كود الحساب";
                fieldYear.Caption = "التاريخ";
                field2.Caption = "كود مركز الكلفة";
                field21.Caption = "مركز الكلفة";
                field3.Caption = "رصيد";



            }
            // Appearance and captions are set before the layout restore below, so any stored
            // layout takes precedence.
            GridHelper.SetPivotGridControlAppearance(ref pivotGridControl1);
            AppHelper.RestorePivotGridControlLayoutFromXml(pivotGridControl1, this.Name);
        }



        /// <summary>
        /// Applies dateRange to the date field. Days hides the field and any other value shows it.
        /// Until the lookup changes, dateRange holds the enum's default value. Values with no case
        /// keep the field's previous interval.
        /// </summary>
        private void setDateRage()
        {
            #region days
            if (dateRange == CostCenterVO.DateRanges.Days)
                fieldYear.Visible = false;
            else
                fieldYear.Visible = true;
            switch (dateRange)
            {

                case CostCenterVO.DateRanges.Day:
                    fieldYear.GroupInterval = PivotGroupInterval.DateDay;
                    break;
                case CostCenterVO.DateRanges.DayOfWeek:
                    fieldYear.GroupInterval = PivotGroupInterval.DateDayOfWeek;
                    break;
                case CostCenterVO.DateRanges.Months:
                    fieldYear.GroupInterval = PivotGroupInterval.DateMonth;
                    break;
                case CostCenterVO.DateRanges.MonthYear:
                    fieldYear.GroupInterval = PivotGroupInterval.DateMonthYear;
                    break;
                case CostCenterVO.DateRanges.Quarter:
                    fieldYear.GroupInterval = PivotGroupInterval.DateQuarter;
                    break;
                case CostCenterVO.DateRanges.QuarterYear:
                    fieldYear.GroupInterval = PivotGroupInterval.DateQuarterYear;
                    break;
                case CostCenterVO.DateRanges.WeekofMonth:
                    fieldYear.GroupInterval = PivotGroupInterval.DateWeekOfMonth;
                    break;
                case CostCenterVO.DateRanges.WeekofYear:
                    fieldYear.GroupInterval = PivotGroupInterval.DateWeekOfYear;
                    break;
                case CostCenterVO.DateRanges.Years:
                    fieldYear.GroupInterval = PivotGroupInterval.DateYear;
                    break;
                case CostCenterVO.DateRanges.ChildDate:
                    fieldYear.GroupInterval = PivotGroupInterval.DayAge;
                    break;
                case CostCenterVO.DateRanges.ChildMonth:
                    fieldYear.GroupInterval = PivotGroupInterval.MonthAge;
                    break;
                case CostCenterVO.DateRanges.ChildYear:
                    fieldYear.GroupInterval = PivotGroupInterval.WeekAge;
                    break;
                case CostCenterVO.DateRanges.ChildDualYear:
                    fieldYear.GroupInterval = PivotGroupInterval.YearAge;
                    break;

            }
            // Sets the bucket size for age groupings; for example, DayAge with "7" groups ages
            // into 7-day spans. Non-numeric text makes Convert.ToInt32 throw, and refreshGrid's
            // catch reports it.
            if (!String.IsNullOrEmpty(tbIntervalNumeric.Text))
                fieldYear.GroupIntervalNumericRange = Convert.ToInt32(tbIntervalNumeric.Text);
            #endregion days
        }
        /// <summary>
        /// Copies the editor values into _search, queries the rows and binds them. Any exception is
        /// shown to the user, and the grid then keeps its old data.
        /// </summary>
        private async Task refreshGrid()
        {
            try
            {
                setDateRage();
                // With no cost center chosen, every cost center of kind CostCenter is used. That
                // list then stays in _search for later refreshes.
                if (_search.CostCenterIds.Count() == 0)
                    _search.CostCenterIds = (await _fdm.GetCostCenterAll(CostCenterVO.ObjectKinds.CostCenter)).Select(o => o.Id).ToList();

                _search.Code = tsTeacher.Items["tbSearch"].Text;
                _search.From = dtFromDate.DateTime;
                _search.To = dtToDate.DateTime;
                _search.PreviousBalance = cbPreviousBalance.Checked;
                _search.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
         
                // The explicit enum cast needs a selected value; a null EditValue throws and lands
                // in the catch.
                _search.RangeKind = (CostCenterVO.RangeKinds)cbBalance.EditValue;
                // AccountId is reset only when the account box is empty and nothing was handed in
                // through currentObj; otherwise the last single account picked stays in the
                // filter.
                if (stbAccount.Text == "" && AppFormBase.currentObj == null)
                {
                    _search.AccountId = Guid.Empty;

                }
                // Clearing the branch text drops the branch filter; stbBranch_SelectClick is the
                // only place that sets it.
                if (string.IsNullOrEmpty(stbBranch.Text))
                    _search.Branch = null;
                _search.GroupByDate = CbGroupByDate.Checked;
                _search.IgnoreCostCenterInInvoiceVoucher = true;
                _list = await _fdm.GetCostCenterAccountTeacherBy(_search).TaskMonitor();


                pivotGridControl1.DataSource = _list;


                // With a single-account filter and at least one row, the box shows the first row's
                // account name; otherwise its text is left unchanged.
                stbAccount.Text = _list.Count > 0 && _search.AccountId != Guid.Empty ? _list[0].Account.Name : stbAccount.Text;
                // Clearing the handoff here means the trial balance seed and the currentObj test
                // above affect only the first refresh.
                AppFormBase.currentObj = null;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Resizes the pivot grid beside the navigation bar. Width is the form width minus the bar
        /// width minus 1% of the form width: 1101 - 241 - 11 = 849. Height subtracts the toolbar
        /// height plus the grid's Y plus Y/4; with both at 38 that is 38 + 38 + 9 = 85, using
        /// integer division.
        /// </summary>
        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {
            this.navBarControl.Left = 0;
            this.pivotGridControl1.Width = this.Width - this.navBarControl.Width - Convert.ToInt16((this.Width * 0.01));


            this.pivotGridControl1.Left = this.navBarControl.Right;
            this.pivotGridControl1.Height = this.Height - (this.tsTeacher.Height + this.pivotGridControl1.Bounds.Y + (this.pivotGridControl1.Bounds.Y / 4));

        }

        /// <summary>
        /// A typed code that matches an account sets the single AccountId. Otherwise a multi-select
        /// dialog fills accountIds. ObjectList is emptied first so its count reflects only this
        /// dialog.
        /// </summary>
        private async void stbAccount_SelectClick(object sender, EventArgs e)
        {
            if (AppHelper.ObjectList == null)
                AppHelper.ObjectList = new List<object>();
            AppHelper.ObjectList.Clear();
            AppHelper.Code = stbAccount.Text;

            AccountVO obj = await _fdm.GetAccountByCode(stbAccount.Text);
            if (obj == null)
            {
                frmServerSelect frm = new frmServerSelect(SearchKinds.Account);
                frmServerSelect.MultiSelect = true;
                frm.ShowDialog();
                if (AppHelper.ObjectList.Count == 0)
                    return;

                // Each item is cast to AccountVO, as the Account search kind of the dialog fills
                // the list.
                _search.accountIds = AppHelper.ObjectList.Select(o => o as AccountVO).Select(o => o.Id).ToList();
                // The grid is bound to the static list itself, not a copy made here.
                gcSelectedAccounts.DataSource = AppHelper.ObjectList;
            }
            else
            {
                // This single-account path leaves any earlier accountIds as they were.
                _search.AccountId = obj.Id;
                stbAccount.Text = obj.Name;
            }
        }

        /// <summary>
        /// Opens a multi-select cost center dialog, then rebuilds the cost center filter from the
        /// shared list. Unlike the account picker, ObjectList is not emptied before the dialog.
        /// </summary>
        private async void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbCostCenter.Text;
            frmServerSelect frm = new frmServerSelect(SearchKinds.AccountCostCenter);
            frmServerSelect.MultiSelect = true;
            frm.ShowDialog();

            if (AppHelper.ObjectList.Count == 0)
                return;
            await getCostCenters();
        }

        /// <summary>
        /// Turns the cost centers in the shared list into _search.CostCenterIds and shows them. It
        /// also clears the account list and its grid, so choosing cost centers drops any earlier
        /// account selection.
        /// </summary>
        private async Task getCostCenters()
        {
            // An empty list passes this test, because All over no items is true. The method then
            // sets CostCenterIds to the expansion of no parents and still clears the account
            // selection.
            if (AppHelper.ObjectList == null || !AppHelper.ObjectList.All(o => o is CostCenterVO))
                return;
            // Parent nodes are sent to GetCostCenterByParent to be expanded, while Child nodes are
            // added by their own Id. A list holding anything but cost centers, such as the accounts
            // the account picker left, is passed over above.
            IList<Guid> CostCenterIds = AppHelper.ObjectList.Select(o => o as CostCenterVO)
                .Where(o => o.Type == CostCenterVO.NodeTypes.Parent)
                .Select(o => o.Id).ToList();
            // The list is replaced, not extended. For a selection of parent P and child C, it
            // becomes whatever GetCostCenterByParent returns for P, followed by C's Id.
            _search.CostCenterIds = await _fdm.GetCostCenterByParent(CostCenterIds);
            _search.CostCenterIds.AddRange(AppHelper.ObjectList.Select(o => o as CostCenterVO)
                .Where(o => o.Type == CostCenterVO.NodeTypes.Child).ToList().Select(o => o.Id).ToList());
            gcCostCenter.DataSource = AppHelper.ObjectList;
            _search.accountIds.Clear();
            gcSelectedAccounts.DataSource = null;

        }
        /// <summary>
        /// Adds two read-only columns bound by field name to Code and Name, with captions in the
        /// current language. Any bound list whose items expose those properties fills them.
        /// </summary>
        private void createSelectedAccountsGrid()
        {
            GridColumn _col = new GridColumn();
            _col.VisibleIndex = 0;
            _col.Name = "Code";
            _col.FieldName = "Code";
            gvSelectedAccounts.Columns.Add(_col);
            _col = new GridColumn();
            _col.VisibleIndex = 1;
            _col.Name = "Name";
            _col.FieldName = "Name";
            gvSelectedAccounts.Columns.Add(_col);

            if (!AppHelper.RightToLeft)
            {
                gvSelectedAccounts.Columns["Code"].Caption = "Code";
                gvSelectedAccounts.Columns["Name"].Caption = "Account";

            }
            else
            {
                gvSelectedAccounts.Columns["Code"].Caption = "كود";
                gvSelectedAccounts.Columns["Name"].Caption = "حساب";
            }
            gvSelectedAccounts.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// Builds the same two read-only Code and Name columns, but on the cost center grid.
        /// </summary>
        private void createSelectedCustomerGrid()
        {
            GridColumn _col = new GridColumn();
            _col.VisibleIndex = 0;
            _col.Name = "Code";
            _col.FieldName = "Code";
            gvCostCenter.Columns.Add(_col);
            _col = new GridColumn();
            _col.VisibleIndex = 1;
            _col.Name = "Name";
            _col.FieldName = "Name";
            gvCostCenter.Columns.Add(_col);

            if (!AppHelper.RightToLeft)
            {
                gvCostCenter.Columns["Code"].Caption = "Code";
                gvCostCenter.Columns["Name"].Caption = "Name";

            }
            else
            {
                gvCostCenter.Columns["Code"].Caption = "كود";
                gvCostCenter.Columns["Name"].Caption = "الاسم";
            }
            gvCostCenter.OptionsBehavior.Editable = false;
        }

        #endregion
        /// <summary>
        /// Does no work; the currency is read only when refreshGrid runs.
        /// </summary>
        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by both check boxes and does no work; their values are read only at refresh.
        /// </summary>
        private void CbGroupByDate_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Last range chosen in cbDateRanges; setDateRage reads it on each refresh.
        /// </summary>
        CostCenterVO.DateRanges dateRange;
        /// <summary>
        /// For the age groupings this fills tbIntervalNumeric with a default bucket size: 1, 30, 7
        /// or 2. The user can override it before refreshing. The grouping itself is set again by
        /// setDateRage.
        /// </summary>
        private void cbDateRanges_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null EditValue keeps the previously chosen range.
            if (cbDateRanges.EditValue != null)
                dateRange = (CostCenterVO.DateRanges)cbDateRanges.EditValue;
            switch (dateRange)
            {

                case CostCenterVO.DateRanges.ChildDate:
                    fieldYear.GroupInterval = PivotGroupInterval.DayAge;
                    tbIntervalNumeric.Text = "1";
                    break;
                case CostCenterVO.DateRanges.ChildMonth:
                    fieldYear.GroupInterval = PivotGroupInterval.MonthAge;
                    tbIntervalNumeric.Text = "30";
                    break;
                case CostCenterVO.DateRanges.ChildYear:
                    fieldYear.GroupInterval = PivotGroupInterval.WeekAge;
                    tbIntervalNumeric.Text = "7";
                    break;
                case CostCenterVO.DateRanges.ChildDualYear:
                    fieldYear.GroupInterval = PivotGroupInterval.YearAge;
                    tbIntervalNumeric.Text = "2";
                    break;

            }
        }

        /// <summary>
        /// Reads the dialog's choice from AppHelper.Obj; null leaves the branch filter unchanged.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {

            frmServerSelect frm = new frmServerSelect(SearchKinds.Branch);
            frm.ShowDialog();
            if (AppHelper.Obj == null)
                return;
            _search.Branch = AppHelper.Obj as BranchVO;
            stbBranch.Text = _search.Branch.Name;
        }

      

        /// <summary>
        /// Runs during custom summary calculation and only changes the cell back color of the row
        /// field.
        /// </summary>
        private void pivotGridControl1_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
                e.RowField.Appearance.Cell.BackColor = Color.Pink; 
        }

        /// <summary>
        /// Saves the pivot layout under the form Name, the same key createGrid uses to restore it.
        /// </summary>
        private void frmCostCenterAccountReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppHelper.SavePivotGridControlLayoutToXml(pivotGridControl1, this.Name);
        }

        /// <summary>
        /// Refreshes automatically when accounts were handed in by a trial balance or a picker left
        /// a non-empty shared list.
        /// </summary>
        private async void frmCostCenterAccountReport_Shown(object sender, EventArgs e)
        {
            if (_search.accountIds.Count != 0 ||(AppHelper.ObjectList != null&& AppHelper.ObjectList?.Count>0))
                await refreshGrid();
        }
    }
}
