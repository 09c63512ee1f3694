/*
 * Lists salary calculation records in a grid, filtered by the date range, code range, employee,
 * branch, note, users and department chosen in a side panel. On load the form builds the grid
 * columns, fills the filter controls, sets up the toolbar and runs a first search. Each search
 * copies the filter controls into the shared _search object, fetches the matching records through
 * _fdm and binds them to the grid. Toolbar buttons open the item dialog, delete the focused
 * record, print, refresh or customize the grid, and search again where the list may have changed.
 * The grid layout is restored under the form's name when the grid is built and saved under it on
 * close.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Salary;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FDM.HR.Salaray;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace HRApp.Salary
{
    public partial class frmSalaryCalculationIndex : AppFormBase
    {
        /// <summary>
        /// Result of the last search and the grid's data source; the delete guard and printing read
        /// it, so it must stay in step with what the grid shows.
        /// </summary>
        IList<SalaryCalculationVO> _salaryCalculationList = new List<SalaryCalculationVO>();

        SalaryCalculationFDM _fdm = new SalaryCalculationFDM();
        /// <summary>
        /// One filter object reused by every search. Branch and Employee are filled by the select
        /// dialogs and kept until their boxes are emptied, while UserIds and DepartmentIds are
        /// rebuilt on each search.
        /// </summary>
        SalaryCalculationFDM.Search _search = new SalaryCalculationFDM.Search();

        public frmSalaryCalculationIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the columns must exist before the search binds data, and the date
        /// pickers and user list must be filled before the first search reads them. Any failure
        /// along the way is shown as a message and leaves the form open.
        /// </summary>
        private async void frmSalaryCalculationIndex_Load(object sender, EventArgs e)
        {
            try
            {
                createSalaryCalculationGrid();
                await InitializeSearch();
                toolStripItems();
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        void toolStripItems()
        {
            tsSalaryCalculationIndex.AddCustomization();
        }

        /// <summary>
        /// Sets the default window of one month back to six months ahead, loads departments and
        /// users into their pickers, and mirrors the panel layout for right-to-left display.
        /// </summary>
        async Task InitializeSearch()
        {
            Text = HelperName.SalaryCalculationIndex;
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            dtToDate.DateTime = DateTime.Now.AddMonths(6);

            await cbDepartment.BindHRDictionary(HRDictionaryVO.EntityKinds.Department);

            foreach (UserVO item in await _fdm.GetAllUsersForSearch())
            {
                // Each user becomes an unchecked item whose Tag holds the user's Guid; dgSearch
                // later casts the Tag back to a Guid to build the user filter.
                CheckedListBoxItem checkedListBoxItem = new CheckedListBoxItem();
                checkedListBoxItem.Description = item.Name;
                checkedListBoxItem.Tag = item.Id;
                checkedListBoxItem.CheckState = CheckState.Unchecked;
                cbUsers.Properties.Items.Add(checkedListBoxItem);
            }

            // In right-to-left mode every control in the panel is moved to a shared left offset,
            // except the Users label, which is placed after the combo box.
            if (AppHelper.RightToLeft)
            {
                foreach (Control cont in this.navBarGroupControlContainer1.Controls)
                {
                    if (cont.Name.Equals("lUsers"))
                    {
                        // This runs before the caption is translated, so the text length is that
                        // of the English "Users". With the designer widths of 139 and 41, this
                        // gives 139 + 41 + 5 = 185.
                        cont.Left = cbUsers.Width + cont.Width + cont.Text.Length;
                        cont.Text = "المستخدمين";
                    }

                    else
                    {
                        cont.Left = AppHelper.ControlLeftShift;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the grid columns in code, numbering their visible order from 1 in the order they
        /// are added, then applies captions, number and date formats and the saved layout.
        /// </summary>
        void createSalaryCalculationGrid()
        {
            int columnIndex = 1;

            GridColumn colCode = new GridColumn();
            colCode.VisibleIndex = columnIndex++;
            colCode.Name = "Code";
            colCode.FieldName = "Code";
            gvSalaryCalculationIndex.Columns.Add(colCode);

            GridColumn colSalaryDate = new GridColumn();
            colSalaryDate.VisibleIndex = columnIndex++;
            colSalaryDate.Name = "SalaryMonth";
            colSalaryDate.FieldName = "SalaryMonth";
            gvSalaryCalculationIndex.Columns.Add(colSalaryDate);

            GridColumn colBranchName = new GridColumn();
            colBranchName.VisibleIndex = columnIndex++;
            colBranchName.Name = "Branch.Name";
            colBranchName.FieldName = "Branch.Name";
            colBranchName.Caption = HelperName.Branch;
            gvSalaryCalculationIndex.Columns.Add(colBranchName);

            GridColumn colBasicSalaryTotal = new GridColumn();
            colBasicSalaryTotal.VisibleIndex = columnIndex++;
            colBasicSalaryTotal.Name = "BasicSalaryTotal";
            colBasicSalaryTotal.FieldName = "BasicSalaryTotal";
            gvSalaryCalculationIndex.Columns.Add(colBasicSalaryTotal);

            GridColumn colAllowanceTotal = new GridColumn();
            colAllowanceTotal.VisibleIndex = columnIndex++;
            colAllowanceTotal.Name = "AllowanceTotal";
            colAllowanceTotal.FieldName = "AllowanceTotal";
            gvSalaryCalculationIndex.Columns.Add(colAllowanceTotal);

            GridColumn colDeductionTotal = new GridColumn();
            colDeductionTotal.VisibleIndex = columnIndex++;
            colDeductionTotal.Name = "DeductionTotal";
            colDeductionTotal.FieldName = "DeductionTotal";
            gvSalaryCalculationIndex.Columns.Add(colDeductionTotal);

            GridColumn colOnceOffAllowanceTotal = new GridColumn();
            colOnceOffAllowanceTotal.VisibleIndex = columnIndex++;
            colOnceOffAllowanceTotal.Name = "OnceOffAllowanceTotal";
            colOnceOffAllowanceTotal.FieldName = "OnceOffAllowanceTotal";
            gvSalaryCalculationIndex.Columns.Add(colOnceOffAllowanceTotal);

            GridColumn colOnceOffDeductionTotal = new GridColumn();
            colOnceOffDeductionTotal.VisibleIndex = columnIndex++;
            colOnceOffDeductionTotal.Name = "OnceOffDeductionTotal";
            colOnceOffDeductionTotal.FieldName = "OnceOffDeductionTotal";
            gvSalaryCalculationIndex.Columns.Add(colOnceOffDeductionTotal);

            GridColumn colNetSalaryTotal = new GridColumn();
            colNetSalaryTotal.VisibleIndex = columnIndex++;
            colNetSalaryTotal.Name = "NetSalaryTotal";
            colNetSalaryTotal.FieldName = "NetSalaryTotal";
            gvSalaryCalculationIndex.Columns.Add(colNetSalaryTotal);

            GridColumn colEmployeeCount = new GridColumn();
            colEmployeeCount.VisibleIndex = columnIndex++;
            colEmployeeCount.Name = "EmployeeCount";
            colEmployeeCount.FieldName = "EmployeeCount";
            gvSalaryCalculationIndex.Columns.Add(colEmployeeCount);

            GridColumn colNote = new GridColumn();
            colNote.VisibleIndex = columnIndex++;
            colNote.Name = "Note";
            colNote.FieldName = "Note";
            colNote.OptionsColumn.AllowEdit = false;
            gvSalaryCalculationIndex.Columns.Add(colNote);

            GridColumn colCalcDate = new GridColumn();
            colCalcDate.VisibleIndex = columnIndex++;
            colCalcDate.Name = "CalcDate";
            colCalcDate.FieldName = "CalcDate";
            colCalcDate.Caption = HelperName.CalculationDate;
            // The calculation date and department columns are added but hidden. Their VisibleIndex
            // values still advance the counter, so the columns that follow keep their intended
            // order.
            colCalcDate.Visible = false;
            gvSalaryCalculationIndex.Columns.Add(colCalcDate);

            GridColumn colDepartmentName = new GridColumn();
            colDepartmentName.VisibleIndex = columnIndex++;
            colDepartmentName.Name = "Department.Name";
            colDepartmentName.FieldName = "Department.Name";
            colDepartmentName.Caption = HelperName.Department;
            colDepartmentName.Visible = false;
            gvSalaryCalculationIndex.Columns.Add(colDepartmentName);

            // The captions are chosen by display direction. The branch, calculation date and
            // department columns take their captions from HelperName above, so they are not set
            // here.
            if (!AppHelper.RightToLeft)
            {
                gvSalaryCalculationIndex.Columns["Code"].Caption = "Code";
                gvSalaryCalculationIndex.Columns["SalaryMonth"].Caption = "Calculation Date";
                gvSalaryCalculationIndex.Columns["DeductionTotal"].Caption = "Deduction Total";
                gvSalaryCalculationIndex.Columns["Note"].Caption = "Note";
                gvSalaryCalculationIndex.Columns["BasicSalaryTotal"].Caption = "Basic Salary Total";
                gvSalaryCalculationIndex.Columns["AllowanceTotal"].Caption = "Allowance Total";
                gvSalaryCalculationIndex.Columns["DeductionTotal"].Caption = "Deduction Total";
                gvSalaryCalculationIndex.Columns["OnceOffAllowanceTotal"].Caption = "OnceOff Allowance Total";
                gvSalaryCalculationIndex.Columns["OnceOffDeductionTotal"].Caption = "OnceOff Deduction Total";
                gvSalaryCalculationIndex.Columns["NetSalaryTotal"].Caption = "NetSalary Total";
                gvSalaryCalculationIndex.Columns["EmployeeCount"].Caption = "Employee Count";

            }
            else
            {
                gvSalaryCalculationIndex.Columns["Code"].Caption = "كود";
                gvSalaryCalculationIndex.Columns["SalaryMonth"].Caption = "التاريخ";
                gvSalaryCalculationIndex.Columns["DeductionTotal"].Caption = "الحالة";
                gvSalaryCalculationIndex.Columns["Note"].Caption = "البيان";
                gvSalaryCalculationIndex.Columns["BasicSalaryTotal"].Caption = "إجمالي الراتب الاساسي";
                gvSalaryCalculationIndex.Columns["AllowanceTotal"].Caption = " إجمالي البدلات";
                gvSalaryCalculationIndex.Columns["DeductionTotal"].Caption = "إجمالي الحسومات";
                gvSalaryCalculationIndex.Columns["OnceOffAllowanceTotal"].Caption = "إجمالي البدلات الانية";
                gvSalaryCalculationIndex.Columns["OnceOffDeductionTotal"].Caption = "إجمالي الحسومات الانية";
                gvSalaryCalculationIndex.Columns["NetSalaryTotal"].Caption = "إجمالي الراتب الصافي";
                gvSalaryCalculationIndex.Columns["EmployeeCount"].Caption = "عدد الموظفين";

            }

            // All money totals share one numeric format, and the salary month is shown in a month
            // and year format.
            gvSalaryCalculationIndex.Columns["BasicSalaryTotal"].DisplayFormat.FormatType = FormatType.Numeric;
            gvSalaryCalculationIndex.Columns["BasicSalaryTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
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
            gvSalaryCalculationIndex.Columns["SalaryMonth"].DisplayFormat.FormatType = FormatType.DateTime;
            gvSalaryCalculationIndex.Columns["SalaryMonth"].DisplayFormat.FormatString = AppHelper.DateMonthYearFormat;

            gvSalaryCalculationIndex.OptionsView.RowAutoHeight = true;
            GridHelper.ReportSetting(gvSalaryCalculationIndex);
            // The saved layout is restored only after every column exists, so that the stored
            // settings can be matched to real columns. FormClosing saves it under the same form
            // name.
            AppHelper.RestoreLayoutFromXml(gvSalaryCalculationIndex, this.Name);
        }

        /// <summary>
        /// Rebuilds the whole filter from the panel, fetches the matching records and rebinds the
        /// grid. Any error, including one thrown while reading the filter, is shown as a message,
        /// and the grid keeps its old data.
        /// </summary>
        async Task dgSearch()
        {
            try
            {
                // Keeps only the date part of From, so records from the start of that day are
                // included.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                // The upper bound is the last moment of the chosen To date, so the whole last day
                // is included.
                _search.To = dtToDate.DateTime.Date.AddDays(1).AddTicks(-1);

                // An empty code box becomes 0. Text that is not an integer throws here, and the
                // catch below reports it before any query runs.
                _search.FromCode = tbFromCode.Text != "" ? Convert.ToInt32(tbFromCode.Text) : 0;
                _search.ToCode = tbToCode.Text != "" ? Convert.ToInt32(tbToCode.Text) : 0;

                // Employee and Branch are set only by the select dialogs. They are cleared here
                // when their box is empty, and otherwise the last selection stays in the filter.
                if (string.IsNullOrEmpty(stbEmployee.Text))
                {
                    _search.Employee = null;
                }

                if (string.IsNullOrEmpty(stbBranch.Text))
                {
                    _search.Branch = null;
                }

                _search.Note = tbNote.Text;

                // The user list is cleared first so that unchecked users from an earlier search do
                // not linger. Each checked item adds the Guid stored in its Tag.
                _search.UserIds.Clear();
                for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
                {
                    if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                    {
                        _search.UserIds.Add((Guid)((CheckedListBoxItem)cbUsers.Properties.Items[i]).Tag);
                    }
                }

                _search.DepartmentIds.Clear();
                // Only a real, non-empty department Guid is added, so the unselected entry or an
                // empty value leaves the department filter empty.
                if (cbDepartment.EditValue is Guid id)
                {
                    if (id != Guid.Empty)
                        _search.DepartmentIds.Add((Guid)cbDepartment.EditValue);
                }

                _salaryCalculationList = await _fdm.GetSalaryCalculationListBy(_search);
                gcSalaryCalculationIndex.DataSource = _salaryCalculationList;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Dispatches on the toolbar item's name. Names that match no case are ignored.
        /// </summary>
        private async void tsSalaryCalculationIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string msg = "";
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    // AppHelper.Id is set before the item dialog opens: Guid.Empty for a new
                    // record here, and the focused row's Id in beginEdit. A full search follows so
                    // that a new record appears in the list.
                    AppHelper.Id = Guid.Empty;
                    ShowFormDialog<frmSalaryCalculationItem>();
                    await dgSearch();
                    break;
                case "btnEdit":
                    // After the edit dialog closes, only the current grid row is reloaded from the
                    // database, and the full search is not rerun.
                    beginEdit();
                    await gcSalaryCalculationIndex.UpdateCurrentRowDataFromDatabase<SalaryCalculationVO>();
                    break;
                case "btnDelete":
                    // With no records there is nothing to delete. Otherwise the focused row's
                    // record is fetched again by Id before it is passed to Delete.
                    if (_salaryCalculationList.Count == 0) return;
                    try
                    {
                        SalaryCalculationVO _entity = await _fdm.GetById(((SalaryCalculationVO)gvSalaryCalculationIndex.GetRow(gvSalaryCalculationIndex.FocusedRowHandle)).Id);
                        msg = await _fdm.Delete(_entity).TaskOverlay(this);
                        // The message returned by Delete is shown, and the list is searched again
                        // so the grid matches the database.
                        AppHelper.ShowMessage(this, msg);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Printing receives the rows that pass the grid's current filter rather than
                    // the whole search result, handed over through the static
                    // AppFormBase.currentObj.
                    AppFormBase.currentObj = gvSalaryCalculationIndex.GetFilteredDataSource<SalaryCalculationVO>(_salaryCalculationList);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcSalaryCalculationIndex);
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvSalaryCalculationIndex, Name);
                    break;
            }
        }

        /// <summary>
        /// Does nothing when no data row is focused (a negative handle). Otherwise it passes the
        /// focused record's Id through AppHelper.Id and opens the item dialog modally.
        /// </summary>
        void beginEdit()
        {
            if (gvSalaryCalculationIndex.FocusedRowHandle < 0) return;
            AppHelper.Id = ((SalaryCalculationVO)gvSalaryCalculationIndex.GetRow(gvSalaryCalculationIndex.FocusedRowHandle)).Id;
            ShowFormDialog<frmSalaryCalculationItem>();
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The entity chosen in the dialog goes straight into _search.Branch and is used by the
            // next search.
            _search.Branch = ((sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO); ;
        }

        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            // Same as the branch picker: the chosen employee is stored in _search and kept until
            // the box is emptied.
            _search.Employee = ((sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO); ;
        }

        private void frmSalaryCalculationIndex_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppHelper.SaveLayoutToXml(gvSalaryCalculationIndex, this.Name);
        }
    }
}
