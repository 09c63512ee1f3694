/*
 * Drives a salary detail report window. On load it builds the main grid's columns and the nested
 * element view, fills the filter pane, then runs a first search. dgSearch copies every filter
 * editor into one reused search object, asks the salary calculation data manager for matching rows
 * and binds them to the grid. The employee, branch and project select handlers write straight into
 * that same search object, so their picks persist until the matching text box is emptied. Toolbar
 * clicks are routed by item name, and the grid layout is restored on load and saved on close under
 * the form's name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.Construction;
using Data.VO.HR;
using Data.VO.HR.Salary;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using FDM.HR.Salaray;
using HRApp.Common;
using WinControls;

namespace HRApp.Salary {
    /// <summary>
    /// Salary detail report form. It lists one row per employee salary calculation, filtered by the
    /// options pane on the left, and each row expands into its salary element items.
    /// </summary>
    public class frmSalaryDetailReport : AppFormBase {

        #region Fields

        #region Private Fields
        /// <summary>
        /// Holds the rows last bound to the grid. Printing replaces it with the result of
        /// GetEmployeesFor, so after a print it no longer matches the last search.
        /// </summary>
        IList<SalaryCalcEmployeeVO> _salaryCalcEmployeeList = new List<SalaryCalcEmployeeVO>();
        /// <summary>
        /// Single gateway for every server call the form makes: the filter lists, the search and
        /// the print lookup. It lives as long as the form.
        /// </summary>
        SalaryCalculationFDM _fdm = new SalaryCalculationFDM();
        #endregion

        #region protected - Fields
        /// <summary>
        /// One search object is reused for every refresh. Employee, Branch and Project are set by
        /// the select handlers and survive between searches until their text box is emptied.
        /// </summary>
        private SalaryCalculationFDM.Search _search = new SalaryCalculationFDM.Search();

        /// <summary>
        /// Tracks the expand/collapse toggle of the Show Status button. It starts true, so the
        /// first click expands.
        /// </summary>
        private bool _isCollapse = true;
        #endregion

        #endregion

        /// <summary>
        /// Only builds the designer controls. Columns, filters and data are set up in the Load
        /// handler, where awaiting is possible.
        /// </summary>
        public frmSalaryDetailReport() {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. Columns must exist before the saved layout is restored inside
        /// createSalaryCalculationGrid. The filter editors must be populated before dgSearch reads
        /// them, because the zero-salary cast there needs a non-null EditValue.
        /// </summary>
        private async void frmSalaryCalculationIndex_Load(object sender, EventArgs e) {
            // Nothing awaits an async void event handler, so this catch is the only place a
            // failure from any step is reported. A throw in one step skips the steps after it, so
            // a failed filter load leaves the grid with columns but no data.
            try {

                createSalaryCalculationGrid();
                // The detail view is the level template of the grid, so it must be set up before
                // any data is bound.
                HRHelper.CreateSalaryElementGrid(ref gvSalaryElementItem);

                await InitializeSearch();
                await dgSearch();
            } catch (Exception ex) {
                // Shows the exception in a dialog owned by this form instead of letting it escape
                // the event.
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Builds the extra toolbar button and fills the filter editors. It runs once, on load.
        /// </summary>
        private async Task InitializeSearch() {

            // The title comes from the shared name table and replaces the designer's text.
            this.Text = HelperName.SalaryDetailReport;

            // The Show Status button is created in code and has no click handler of its own. The
            // toolbar's ItemClicked routes it by name.
            ToolStripButton showStatusBtn = new ToolStripButton();
            showStatusBtn.Text = "Show Status";
            // Only the caption is localized, and the check uses the form's own RightToLeft
            // property. The Name below stays the same in both languages.
            if (this.RightToLeft == RightToLeft.Yes) {
                showStatusBtn.Text = "عرض";
            }
            showStatusBtn.Name = "btnShowStatus";
            showStatusBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            showStatusBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            // The item is inserted at toolbar position 6, so it sits among the items the toolbar
            // already has.
            showStatusBtn.Image = global::AppServer.Properties.Resources.Wizard_32x32;
            // The button's Name must stay "btnShowStatus", because
            // tsSalaryCalculationIndex_ItemClicked dispatches on item names.
            this.tsSalaryCalculationIndex.Items.Insert(6, showStatusBtn);

            // The report opens on last month's period by default. dtToDate keeps its designer
            // value.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);

            // Each list load is awaited in turn, so the form waits for departments before it asks
            // for classifications and then users.
            await cbDepartment.BindHRDictionary(HRDictionaryVO.EntityKinds.Department);
            // Only classifications of the Employee type are offered. The selected entity is read
            // back in dgSearch.
            cbClassification.DataSourceIList(await _fdm.GetClassificationBy(string.Empty, ClassificationVO.ClassificationTypes.Employee));

            // Each returned user becomes one checkbox item. The order of the items follows the
            // order of the list.
            var users = await _fdm.GetAllUsersForSearch();
            foreach (var user in users) {
                var chkItem = new CheckedListBoxItem();
                chkItem.Description = user.Name;
                // The Tag carries the user's Guid. dgSearch casts it straight back to Guid, so it
                // must never hold any other type.
                chkItem.Tag = user.Id;
                // Every item starts unchecked, so the first search sends an empty UserIds list.
                chkItem.CheckState = CheckState.Unchecked;
                cbUsers.Properties.Items.Add(chkItem);
            }

            // In right-to-left mode every filter control is shifted by a fixed amount. The Users
            // label is placed separately, after the combo, because the label is plain text and not
            // part of a labelled editor.
            if (AppHelper.RightToLeft == true) {
                // Walks every child of the options container. The Users label gets a Left built
                // from the combo width, its own width and the length of its English caption, read
                // before the caption is replaced. For example, widths 120 and 41 with "Users" (5
                // characters) give Left = 166. Every other control is moved to
                // AppHelper.ControlLeftShift.
                for (int i = 0; i < navBarGroupControlContainer1.Controls.Count; i++) {
                    if (navBarGroupControlContainer1.Controls[i].Name.Equals("lUsers")) {
                        navBarGroupControlContainer1.Controls[i].Left = cbUsers.Width + navBarGroupControlContainer1.Controls[i].Width + navBarGroupControlContainer1.Controls[i].Text.Length;
                        navBarGroupControlContainer1.Controls[i].Text = "المستخدمين";
                    }
                    else
                        navBarGroupControlContainer1.Controls[i].Left = AppHelper.ControlLeftShift;
                }
            }

            // The lookup's items are the enum's values, so EditValue holds a ToggleOption that
            // dgSearch can cast back directly.
            cbShowZeroSalary.DataSourceEnum(typeof(CommonVO.ToggleOption));
            // Defaults to Off, so zero salaries are hidden until the user turns them on.
            cbShowZeroSalary.EditValue = CommonVO.ToggleOption.Off;
        }

        /// <summary>
        /// Adds the main view's columns by field path. Names equal field names, so captions,
        /// formats and the saved layout can all look columns up by the same string.
        /// </summary>
        private void createSalaryCalculationGrid() {
            // One variable is reused for each column. Every instance is added to the view before
            // the variable is reassigned, so earlier columns keep their settings.
            GridColumn gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 1;
            gridColumn.Name = "SalaryCalculation.Code";
            gridColumn.FieldName = "SalaryCalculation.Code";
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 2;
            gridColumn.Name = "SalaryCalculation.SalaryMonth";
            gridColumn.FieldName = "SalaryCalculation.SalaryMonth";
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 3;
            gridColumn.Name = "Employee.Code";
            gridColumn.FieldName = "Employee.Code";
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 3;
            gridColumn.Name = "Employee.Name";
            gridColumn.FieldName = "Employee.Name";
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            // BasicSalary is the first of the money columns. It and the five columns after it get
            // the same pair of sums and, further down, the same numeric format.
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 3;
            gridColumn.Name = "BasicSalary";
            gridColumn.FieldName = "BasicSalary";
            // Money columns get both group and footer sums. This keeps the totals correct when the
            // user groups by any column.
            gridColumn.AddGroupSummary(SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            // The footer sum covers every row the view shows, while the group sum covers only the
            // rows inside each group.
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 3;
            gridColumn.Name = "AllowanceTotal";
            gridColumn.FieldName = "AllowanceTotal";
            gridColumn.AddGroupSummary(SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 5;
            gridColumn.Name = "DeductionTotal";
            gridColumn.FieldName = "DeductionTotal";
            gridColumn.AddGroupSummary(SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 5;
            gridColumn.Name = "OnceOffAllowanceTotal";
            gridColumn.FieldName = "OnceOffAllowanceTotal";
            gridColumn.AddGroupSummary(SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 5;
            gridColumn.Name = "OnceOffDeductionTotal";
            gridColumn.FieldName = "OnceOffDeductionTotal";
            gridColumn.AddGroupSummary(SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 5;
            gridColumn.Name = "NetSalaryTotal";
            gridColumn.FieldName = "NetSalaryTotal";
            gridColumn.AddGroupSummary(SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 6;
            gridColumn.Name = "WorkingDays";
            gridColumn.FieldName = "WorkingDays";
            // Read-only in the grid, like Note below. The report only displays these values.
            gridColumn.OptionsColumn.AllowEdit = false;
            // The caption comes from the shared name table here, unlike the columns whose captions
            // are set in the language branch below.
            gridColumn.Caption = HelperName.WorkingDays;
            // WorkingDays shows blank for zero, so employees with no days recorded read as empty
            // cells.
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 7;
            gridColumn.Name = "Note";
            gridColumn.FieldName = "Note";
            gridColumn.OptionsColumn.AllowEdit = false;
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 8;
            gridColumn.Name = "SalaryCalculation.IsEntryVoucherCreated";
            gridColumn.FieldName = "SalaryCalculation.IsEntryVoucherCreated";
            // The voucher flag column is captioned from the shared name table and keeps the grid's
            // default display for its field type.
            gridColumn.Caption = HelperName.EntryVouchers;
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 8;
            gridColumn.Name = "Employee.Classification.Name";
            gridColumn.FieldName = "Employee.Classification.Name";
            gridColumn.Caption = HelperName.Classification;
            // Classification and project are hidden by default but stay available through
            // customization. A restored layout can still show them.
            gridColumn.Visible = false;
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 8;
            gridColumn.Name = "Employee.DefaultProject.Name";
            gridColumn.FieldName = "Employee.DefaultProject.Name";
            gridColumn.Caption = HelperName.Project;
            gridColumn.Visible = false;
            gvSalaryCalculationIndex.Columns.Add(gridColumn);

            // The captions follow the app-wide AppHelper.RightToLeft flag, not the form's
            // RightToLeft property that InitializeSearch checks for the button caption. Each
            // indexer string must match a column name added above.
            if (AppHelper.RightToLeft == false) {
                gvSalaryCalculationIndex.Columns["SalaryCalculation.Code"].Caption = "Code";
                gvSalaryCalculationIndex.Columns["SalaryCalculation.SalaryMonth"].Caption = "Calculation Date";
                gvSalaryCalculationIndex.Columns["Employee.Code"].Caption = "Employee Code";
                gvSalaryCalculationIndex.Columns["Employee.Name"].Caption = "Employee Name";
                gvSalaryCalculationIndex.Columns["DeductionTotal"].Caption = "Deduction Total";
                gvSalaryCalculationIndex.Columns["Note"].Caption = "Note";

                gvSalaryCalculationIndex.Columns["BasicSalary"].Caption = "Basic Salary";
                gvSalaryCalculationIndex.Columns["AllowanceTotal"].Caption = "Allowance Total";
                gvSalaryCalculationIndex.Columns["DeductionTotal"].Caption = "Deduction Total";
                gvSalaryCalculationIndex.Columns["OnceOffAllowanceTotal"].Caption = "OnceOff Allowance Total";
                gvSalaryCalculationIndex.Columns["OnceOffDeductionTotal"].Caption = "OnceOff Deduction Total";
                gvSalaryCalculationIndex.Columns["NetSalaryTotal"].Caption = "Net Salary";

            } else {
                // The right-to-left branch assigns the same set of column names as the English
                // branch.
                gvSalaryCalculationIndex.Columns["SalaryCalculation.Code"].Caption = "كود";
                gvSalaryCalculationIndex.Columns["SalaryCalculation.SalaryMonth"].Caption = "التاريخ";
                gvSalaryCalculationIndex.Columns["Employee.Code"].Caption = "كود الموظف";
                gvSalaryCalculationIndex.Columns["Employee.Name"].Caption = "إسم الموظف";
                gvSalaryCalculationIndex.Columns["DeductionTotal"].Caption = "الحالة";
                gvSalaryCalculationIndex.Columns["Note"].Caption = "البيان";

                gvSalaryCalculationIndex.Columns["BasicSalary"].Caption = "الراتب الاساسي";
                gvSalaryCalculationIndex.Columns["AllowanceTotal"].Caption = " إجمالي البدلات";
                gvSalaryCalculationIndex.Columns["DeductionTotal"].Caption = "إجمالي الحسومات";
                gvSalaryCalculationIndex.Columns["OnceOffAllowanceTotal"].Caption = "إجمالي البدلات الانية";
                gvSalaryCalculationIndex.Columns["OnceOffDeductionTotal"].Caption = "إجمالي الحسومات الانية";
                gvSalaryCalculationIndex.Columns["NetSalaryTotal"].Caption = "صافي الراتب";

            }

            // Numeric format with hidden zeros. A row with no allowances shows an empty cell
            // instead of 0.00.
            gvSalaryCalculationIndex.Columns["BasicSalary"].DisplayFormat.FormatType = FormatType.Numeric;
            // The same numeric format string goes to all six money columns, so they display alike.
            gvSalaryCalculationIndex.Columns["BasicSalary"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvSalaryCalculationIndex.Columns["AllowanceTotal"].DisplayFormat.FormatType = FormatType.Numeric;
            gvSalaryCalculationIndex.Columns["AllowanceTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvSalaryCalculationIndex.Columns["DeductionTotal"].DisplayFormat.FormatType = FormatType.Numeric;
            gvSalaryCalculationIndex.Columns["DeductionTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvSalaryCalculationIndex.Columns["OnceOffAllowanceTotal"].DisplayFormat.FormatType = FormatType.Numeric;
            gvSalaryCalculationIndex.Columns["OnceOffAllowanceTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvSalaryCalculationIndex.Columns["OnceOffDeductionTotal"].DisplayFormat.FormatType = FormatType.Numeric;
            gvSalaryCalculationIndex.Columns["OnceOffDeductionTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvSalaryCalculationIndex.Columns["NetSalaryTotal"].DisplayFormat.FormatType = FormatType.Numeric;
            gvSalaryCalculationIndex.Columns["NetSalaryTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            // SalaryMonth is shown with AppHelper.DateMonthYearFormat, in line with dgSearch
            // comparing only the month and year.
            gvSalaryCalculationIndex.Columns["SalaryCalculation.SalaryMonth"].DisplayFormat.FormatType = FormatType.DateTime;
            gvSalaryCalculationIndex.Columns["SalaryCalculation.SalaryMonth"].DisplayFormat.FormatString = AppHelper.DateMonthYearFormat;

            // Runs before the layout restore, so settings held in a saved layout are applied after
            // whatever this call sets.
            GridHelper.ReportSetting(gvSalaryCalculationIndex, false, false);

            // This must run after all columns are added. Layout entries for columns that do not
            // exist yet would not be applied.
            AppHelper.RestoreLayoutFromXml(gvSalaryCalculationIndex, this.Name);
        }

        /// <summary>
        /// The base handler runs first. The layout is then saved whether or not e.Cancel was set,
        /// so a cancelled close still writes it.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);
            // The grid layout is saved on every close, keyed by the form name, which matches the
            // key used when restoring.
            AppHelper.SaveLayoutToXml(gvSalaryCalculationIndex, this.Name);
        }

        /// <summary>
        /// Copies the filter editors into _search and reloads the grid. Any exception, including an
        /// unparsable code, is shown to the user and leaves the previous rows in place.
        /// </summary>
        private async Task dgSearch() {
            // Every editor is read again on each call. Only Employee, Branch and Project carry
            // over from earlier selections.
            try {
                // Both ends are snapped to the first of their month. For example, 17 Mar 2024 to 5
                // Jun 2024 becomes 1 Mar 2024 to 1 Jun 2024, so only the month and year count.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, 1);
                // The To date is snapped in the same way, so both bounds are the first day of
                // their month.
                _search.To = new DateTime(dtToDate.DateTime.Year, dtToDate.DateTime.Month, 1);
                // An empty code box sends 0. Non-numeric text makes Convert.ToInt32 throw, which
                // the catch below reports.
                if (tbFromCode.Text != "") {
                    // Convert.ToInt32 accepts surrounding whitespace but throws OverflowException
                    // for values beyond Int32, such as "3000000000". A box holding only a space is
                    // not "" and throws FormatException.
                    _search.FromCode = Convert.ToInt32(tbFromCode.Text);
                } else {
                    _search.FromCode = 0;
                }
                if (tbToCode.Text != "") {
                    // Same rule as the From code. The two bounds are not compared with each other
                    // here.
                    _search.ToCode = Convert.ToInt32(tbToCode.Text);
                } else {
                    _search.ToCode = 0;
                }

                // These filters are set only by the select dialogs. Emptying the box here is what
                // clears them, since typed text is never parsed into an entity.
                if (stbEmployee.Text.Equals("")) {
                    // Clearing the box drops the employee filter. The emailTo value set by the
                    // employee select handler is left as it was.
                    _search.Employee = null;
                }

                if (stbBranch.Text.Equals("")) {
                    _search.Branch = null;
                }

                // Unlike the two checks above, IsNullOrEmpty also treats a null Text as empty.
                if (string.IsNullOrEmpty(stbProject.Text)) {
                    _search.Project = null;
                }

                // The classification is read fresh on every search. A null selection goes through
                // as null.
                _search.Classification = (ClassificationVO)cbClassification.GetSelectedEntity;

                // The note is sent exactly as typed, including an empty string. No trimming is
                // done here.
                _search.Note = tbNote.Text;

                // The list is cleared because _search is reused; otherwise users checked in
                // earlier searches would accumulate.
                _search.UserIds.Clear();
                // Each item is checked in list order, and only checked items add their Tag Guid.
                // With 5 users and 2 checked, UserIds ends with 2 entries.
                for (int i = 0; i < cbUsers.Properties.Items.Count; i++) {
                    if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked) {
                        _search.UserIds.Add((Guid)((CheckedListBoxItem)cbUsers.Properties.Items[i]).Tag);
                    }
                }

                // Unboxing cast: EditValue must hold a boxed ToggleOption. Any other type throws
                // InvalidCastException, which the catch reports.
                _search.ShowZeroSalary = (CommonVO.ToggleOption)cbShowZeroSalary.EditValue;

                _search.DepartmentIds.Clear();
                // The returned list replaces the cleared one, so only the departments checked now
                // are sent.
                _search.DepartmentIds = ExtensionMethods.GetHRDictionaryIds(ref cbDepartment);

                // The field is overwritten only after the call returns, so print always works from
                // the list of the last completed search or print.
                _salaryCalcEmployeeList = await _fdm.GetSalaryCalcEmployeeBy(_search);

                // The grid binds to the list instance returned by the search.
                gcSalaryCalculationIndex.DataSource = _salaryCalcEmployeeList;

            } catch (Exception ex) {
                // The previous DataSource stays bound, so the grid keeps showing the last
                // successful result.
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Groups are expanded first so rows inside collapsed groups get row handles the loop below
        /// can reach. BeginUpdate/EndUpdate batch the repaint for all rows.
        /// </summary>
        private void expandAllDetailsGrid() {
            // Skipped when nothing is grouped, since there are no group rows to open.
            if (gvSalaryCalculationIndex.GroupCount > 0) {
                gvSalaryCalculationIndex.ExpandAllGroups();
            }

            // Handles 0 to RowCount-1 are passed in turn. With 40 rows that is 40 expand calls
            // inside one update batch.
            gvSalaryCalculationIndex.BeginUpdate();
            try {
                for (int i = 0; i < gvSalaryCalculationIndex.RowCount; i++)
                    gvSalaryCalculationIndex.SetMasterRowExpanded(i, true);
                // The flag changes only after the loop finishes. If a call throws, it stays true
                // and the next click tries to expand again.
                _isCollapse = false;
            } finally {
                // EndUpdate is in finally, so the view is never left locked after an exception.
                gvSalaryCalculationIndex.EndUpdate();
            }
        }
        /// <summary>
        /// Collapses every detail in one call. No per-row loop is needed here.
        /// </summary>
        private void collapseAllDetailsGrid() {
            // No grouping check is needed, since the call acts on the details directly.
            gvSalaryCalculationIndex.CollapseAllDetails();
            _isCollapse = true;
        }

        /// <summary>
        /// Dispatches on item Name, so renaming a toolbar item silently disables its action.
        /// </summary>
        private async void tsSalaryCalculationIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            // Like the Load handler, this async void handler catches everything itself, so a
            // failed refresh or print shows a dialog instead of escaping.
            try {

            // Names not listed in the switch fall through with no action.
            switch (e.ClickedItem.Name) {
                case ("btnExit"):
                    // Closing runs OnFormClosing, which saves the grid layout.
                    this.Close();
                    break;
                case ("btnPrint"):
                    // Only rows passing the grid's current filter are sent to GetEmployeesFor. The
                    // result replaces _salaryCalcEmployeeList before being handed to currentObj.
                    _salaryCalcEmployeeList = await _fdm.GetEmployeesFor(gvSalaryCalculationIndex.GetFilteredDataSource<SalaryCalcEmployeeVO>(_salaryCalcEmployeeList));
                    // The fetched list is handed over through currentObj, a member not declared in
                    // this form. The grid's DataSource is not rebound here.
                    currentObj = _salaryCalcEmployeeList;
                    break;
                case ("btnPrintDefault"):
                    // Default print works from the grid control itself, not from
                    // _salaryCalcEmployeeList, so it follows what the grid currently displays.
                    AppHelper.ShowPrintDefault(gcSalaryCalculationIndex);
                    break;
                case ("btnRefresh"):
                    // Refresh reruns dgSearch with whatever the editors hold now.
                    await dgSearch();
                    break;
                case ("btnShowStatus"):
                    // The flag decides the direction. Manual row expansion by the user does not
                    // update it.
                    if (_isCollapse == true)
                        expandAllDetailsGrid();
                    else
                        collapseAllDetailsGrid();
                    // Both branches set _isCollapse, so consecutive clicks alternate between
                    // expanding and collapsing.
                    break;
                case ("btnShowCustomization"):
                    // Customization receives the same form name that the layout save and restore
                    // use.
                    AppHelper.ShowCustomizationGridForm(gvSalaryCalculationIndex, this.Name);
                    break;
            }
            } catch (Exception ex) {
                // Any exception from the awaited calls in the switch ends up here.
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Reads the dialog result from AppHelper.Obj after the modal closes. The "as" cast yields
        /// null for a cancel or another type, which clears the branch filter and the text box.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e) {
            // ShowDialog blocks until the select window closes. Its DialogResult is ignored, and
            // the shared AppHelper.Obj is read instead.
            new frmServerSelect(SearchKinds.Branch).ShowDialog();

            _search.Branch = AppHelper.Obj as BranchVO;

            // With no branch returned, the text becomes null, so the next search also finds the
            // box empty.
            this.stbBranch.Text = _search.Branch?.Name;
        }

        private void stbEmployee_SelectClick(object sender, EventArgs e) {
            // The same shared AppHelper.Obj slot is read as for branches, so whatever the dialog
            // last stored there decides the outcome.
            new frmServerSelect(SearchKinds.Employee).ShowDialog();

            // Unlike the branch handler, a null or non-employee result keeps the previous employee
            // selection.
            var employee = AppHelper.Obj as EmployeeVO;
            if (employee!=null) {
                // The checked local and this second cast refer to the same object.
                _search.Employee = (EmployeeVO)AppHelper.Obj;
                this.stbEmployee.Text = _search.Employee.Name;

                // emailTo is set from the contact when one exists. Otherwise it is cleared.
                if (employee.Contact!=null) {
                    // emailTo is a member not declared in this form. Only this handler and its
                    // else branch set it here.
                    emailTo = _search.Employee.Contact.Email;
                } else {
                    emailTo = null;
                }
            }
        }
        /// <summary>
        /// The sender is the project box that raised SelectClick, so the helper works on that
        /// control. Guid.Empty is passed as its second argument.
        /// </summary>
        private void stbProject_SelectClick(object sender, EventArgs e) {
            // The helper's return value becomes the project filter directly.
            _search.Project = (sender as WinButtonEdit).ShowEntitySelect<ProjectVO>(SearchKinds.ParentProject, Guid.Empty);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Designer components are disposed only on an explicit dispose, not on the finalizer
            // path.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base form disposes its own resources after the designer components.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gvSalaryElementItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSalaryCalculationIndex = new DevExpress.XtraGrid.GridControl();
            this.gvSalaryCalculationIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsSalaryCalculationIndex = new WinControls.WinToolStripReportIndex(this.components);
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbShowZeroSalary = new WinControls.WinLookUpEdit();
            this.stbProject = new WinControls.WinButtonEdit();
            this.cbClassification = new WinControls.WinLookUpEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbEmployee = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbDepartment = new WinControls.WinCheckedComboBoxEdit();
            this.cbUsers = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbToCode = new WinControls.WinTextBox(this.components);
            this.tbFromCode = new WinControls.WinTextBox(this.components);
            this.lUsers = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryElementItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalaryCalculationIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryCalculationIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowZeroSalary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClassification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbToCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFromCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gvSalaryElementItem
            // 
            this.gvSalaryElementItem.GridControl = this.gcSalaryCalculationIndex;
            this.gvSalaryElementItem.Name = "gvSalaryElementItem";
            // 
            // gcSalaryCalculationIndex
            // 
            this.gcSalaryCalculationIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvSalaryElementItem;
            gridLevelNode1.RelationName = "Level1";
            this.gcSalaryCalculationIndex.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcSalaryCalculationIndex.Location = new System.Drawing.Point(231, 38);
            this.gcSalaryCalculationIndex.MainView = this.gvSalaryCalculationIndex;
            this.gcSalaryCalculationIndex.Name = "gcSalaryCalculationIndex";
            this.gcSalaryCalculationIndex.Size = new System.Drawing.Size(907, 539);
            this.gcSalaryCalculationIndex.TabIndex = 9;
            this.gcSalaryCalculationIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalaryCalculationIndex,
            this.gvSalaryElementItem});
            // 
            // gvSalaryCalculationIndex
            // 
            this.gvSalaryCalculationIndex.GridControl = this.gcSalaryCalculationIndex;
            this.gvSalaryCalculationIndex.Name = "gvSalaryCalculationIndex";
            // 
            // tsSalaryCalculationIndex
            // 
            this.tsSalaryCalculationIndex.Location = new System.Drawing.Point(0, 0);
            this.tsSalaryCalculationIndex.Name = "tsSalaryCalculationIndex";
            this.tsSalaryCalculationIndex.Size = new System.Drawing.Size(1138, 38);
            this.tsSalaryCalculationIndex.TabIndex = 10;
            this.tsSalaryCalculationIndex.Text = "winToolStripIndex1";
            this.tsSalaryCalculationIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsSalaryCalculationIndex_ItemClicked);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 231;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(231, 539);
            this.navBarControl.TabIndex = 11;
            this.navBarControl.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 454;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbShowZeroSalary);
            this.navBarGroupControlContainer1.Controls.Add(this.stbProject);
            this.navBarGroupControlContainer1.Controls.Add(this.cbClassification);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbEmployee);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbDepartment);
            this.navBarGroupControlContainer1.Controls.Add(this.cbUsers);
            this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
            this.navBarGroupControlContainer1.Controls.Add(this.tbToCode);
            this.navBarGroupControlContainer1.Controls.Add(this.tbFromCode);
            this.navBarGroupControlContainer1.Controls.Add(this.lUsers);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(231, 454);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbShowZeroSalary
            // 
            this.cbShowZeroSalary.EnableTextEntry = false;
            this.cbShowZeroSalary.IsFinancialYear = false;
            this.cbShowZeroSalary.IsTaxPeriod = false;
            this.cbShowZeroSalary.Label = "Show Zero Salary";
            this.cbShowZeroSalary.LabelArabic = "عرض صفر الراتب";
            this.cbShowZeroSalary.Location = new System.Drawing.Point(78, 325);
            this.cbShowZeroSalary.Name = "cbShowZeroSalary";
            this.cbShowZeroSalary.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbShowZeroSalary.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbShowZeroSalary.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbShowZeroSalary.Properties.Appearance.Options.UseBorderColor = true;
            this.cbShowZeroSalary.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbShowZeroSalary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbShowZeroSalary.SelectItemTrigger = false;
            this.cbShowZeroSalary.ShowUnselectedItem = false;
            this.cbShowZeroSalary.Size = new System.Drawing.Size(120, 20);
            this.cbShowZeroSalary.TabIndex = 2418;
            // 
            // stbProject
            // 
            this.stbProject.Label = "Project";
            this.stbProject.LabelArabic = "المشروع";
            this.stbProject.Location = new System.Drawing.Point(78, 299);
            this.stbProject.Name = "stbProject";
            this.stbProject.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbProject.Properties.Appearance.Options.UseBorderColor = true;
            this.stbProject.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbProject.Size = new System.Drawing.Size(120, 20);
            this.stbProject.TabIndex = 2395;
            this.stbProject.SelectClick += new System.EventHandler(this.stbProject_SelectClick);
            // 
            // cbClassification
            // 
            this.cbClassification.EnableTextEntry = false;
            this.cbClassification.IsFinancialYear = false;
            this.cbClassification.IsTaxPeriod = false;
            this.cbClassification.Label = "Classification";
            this.cbClassification.LabelArabic = "التصنيف";
            this.cbClassification.Location = new System.Drawing.Point(78, 273);
            this.cbClassification.Name = "cbClassification";
            this.cbClassification.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbClassification.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbClassification.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbClassification.Properties.Appearance.Options.UseBorderColor = true;
            this.cbClassification.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbClassification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbClassification.SelectItemTrigger = false;
            this.cbClassification.ShowUnselectedItem = true;
            this.cbClassification.Size = new System.Drawing.Size(120, 20);
            this.cbClassification.TabIndex = 2393;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(78, 164);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(120, 20);
            this.stbBranch.TabIndex = 2384;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbEmployee
            // 
            this.stbEmployee.Label = "Employee";
            this.stbEmployee.LabelArabic = "الموظف";
            this.stbEmployee.Location = new System.Drawing.Point(78, 135);
            this.stbEmployee.Name = "stbEmployee";
            this.stbEmployee.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbEmployee.Properties.Appearance.Options.UseBorderColor = true;
            this.stbEmployee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbEmployee.Size = new System.Drawing.Size(120, 20);
            this.stbEmployee.TabIndex = 2383;
            this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.MonthYear;
            this.dtToDate.EditValue = new System.DateTime(2025, 11, 6, 14, 26, 30, 695);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(78, 44);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtToDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtToDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dtToDate.Properties.MaskSettings.Set("mask", "Y");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtToDate.Size = new System.Drawing.Size(120, 20);
            this.dtToDate.TabIndex = 2372;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.MonthYear;
            this.dtFrom.EditValue = new System.DateTime(2025, 11, 6, 14, 26, 30, 721);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(78, 18);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dtFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dtFrom.Properties.MaskSettings.Set("mask", "Y");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtFrom.Size = new System.Drawing.Size(120, 20);
            this.dtFrom.TabIndex = 2370;
            // 
            // cbDepartment
            // 
            this.cbDepartment.Label = "Department";
            this.cbDepartment.LabelArabic = "القسم";
            this.cbDepartment.Location = new System.Drawing.Point(78, 245);
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDepartment.Size = new System.Drawing.Size(120, 20);
            this.cbDepartment.TabIndex = 2359;
            // 
            // cbUsers
            // 
            this.cbUsers.EditValue = "";
            this.cbUsers.Location = new System.Drawing.Point(78, 219);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUsers.Size = new System.Drawing.Size(120, 20);
            this.cbUsers.TabIndex = 2195;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(78, 193);
            this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNote.Name = "tbNote";
            this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNote.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNote.Size = new System.Drawing.Size(120, 20);
            this.tbNote.TabIndex = 2170;
            // 
            // tbToCode
            // 
            this.tbToCode.DecmailRound = 2;
            this.tbToCode.DelayedTextChangedTimeout = 0;
            this.tbToCode.IsDecmailRound = false;
            this.tbToCode.Label = "To Code";
            this.tbToCode.LabelArabic = "الى رقم";
            this.tbToCode.Location = new System.Drawing.Point(78, 106);
            this.tbToCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbToCode.Name = "tbToCode";
            this.tbToCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbToCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbToCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbToCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbToCode.Size = new System.Drawing.Size(120, 20);
            this.tbToCode.TabIndex = 1826;
            // 
            // tbFromCode
            // 
            this.tbFromCode.DecmailRound = 2;
            this.tbFromCode.DelayedTextChangedTimeout = 0;
            this.tbFromCode.IsDecmailRound = false;
            this.tbFromCode.Label = "From Code";
            this.tbFromCode.LabelArabic = "من رقم";
            this.tbFromCode.Location = new System.Drawing.Point(78, 77);
            this.tbFromCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbFromCode.Name = "tbFromCode";
            this.tbFromCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbFromCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbFromCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbFromCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbFromCode.Size = new System.Drawing.Size(120, 20);
            this.tbFromCode.TabIndex = 1827;
            // 
            // lUsers
            // 
            this.lUsers.AutoSize = true;
            this.lUsers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUsers.Location = new System.Drawing.Point(3, 224);
            this.lUsers.Name = "lUsers";
            this.lUsers.Size = new System.Drawing.Size(41, 16);
            this.lUsers.TabIndex = 902;
            this.lUsers.Text = "Users";
            // 
            // frmSalaryDetailReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 577);
            this.Controls.Add(this.gcSalaryCalculationIndex);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsSalaryCalculationIndex);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmSalaryDetailReport";
            this.Text = "Salary Detail Report";
            this.Load += new System.EventHandler(this.frmSalaryCalculationIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryElementItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalaryCalculationIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalaryCalculationIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowZeroSalary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClassification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbToCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFromCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer container passed to the toolbar and the text boxes when they are created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Toolbar whose ItemClicked drives every action. Show Status is inserted into it at load.
        /// </summary>
        private WinControls.WinToolStripReportIndex tsSalaryCalculationIndex;
        /// <summary>
        /// Grid control whose level tree nests the element view under relation Level1.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcSalaryCalculationIndex;
        /// <summary>
        /// Main view. Its columns are built in code, and its layout is restored on load and saved
        /// on close.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvSalaryCalculationIndex;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        /// <summary>
        /// Options container whose children get the right-to-left position shift.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbToCode;
        /// <summary>
        /// Lower code bound, parsed with Convert.ToInt32 on each search.
        /// </summary>
        private WinControls.WinTextBox tbFromCode;
        private System.Windows.Forms.Label lUsers;
        /// <summary>
        /// Users combo. Every item's Tag holds a user's Guid.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbUsers;
        /// <summary>
        /// Detail view used as the level template. HRHelper configures it at load, before any data
        /// is bound.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvSalaryElementItem;
        /// <summary>
        /// Department combo. Its checked ids are collected through GetHRDictionaryIds on each
        /// search.
        /// </summary>
        private WinControls.WinCheckedComboBoxEdit cbDepartment;
        /// <summary>
        /// From month. It is set to one month back at load and snapped to the first of the month on
        /// search.
        /// </summary>
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        /// <summary>
        /// To month. It keeps its designer value until the user changes it.
        /// </summary>
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbEmployee;
        /// <summary>
        /// Classification lookup. Its selected entity becomes the classification filter.
        /// </summary>
        private WinControls.WinLookUpEdit cbClassification;
        private WinControls.WinButtonEdit stbProject;
        /// <summary>
        /// Zero salary toggle. It starts at Off and is cast back to ToggleOption on each search.
        /// </summary>
        private WinControls.WinLookUpEdit cbShowZeroSalary;
    }
}
