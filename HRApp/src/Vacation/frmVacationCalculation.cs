/*
 * Sets up a vacation calculation run and shows its per-employee results in a read-only grid. The
 * run has a code, a calculation date, a cut-off date, a scope (all employees, one department or
 * one employee) and a vacation kind. The form holds one VacationEmployeeVO in _vacationEmployee.
 * Load adds the Calculate button and builds the grid columns, then beginEdit fetches that record
 * through _fdm. The toolbar handler sends Calculate, Save, Delete, New and record navigation
 * through _fdm, and the selection handlers write the user's picks straight into the held record.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppServer;
using AppServer.Commons;
using AppServer.AppCode;
using Data.VO.Commons;
using Data.VO.HR;
using FDM.HR.Vacation;
using FDM.HR.Vacation;
using Data.VO.HR.Vacation;
using Data.VO.HR.Vacation;
using AppServer.BaseForm;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using WinControls;

namespace HRApp.Vacation
{
    public partial class frmVacationCalculation : AppFormBase
    {
        /// <summary>
        /// The single record the form edits and displays. It is created up front so the selection
        /// handlers have an object to write into before beginEdit has replaced it.
        /// </summary>
        private Data.VO.HR.Vacation.VacationEmployeeVO _vacationEmployee = new Data.VO.HR.Vacation.VacationEmployeeVO();
        private FDM.HR.Vacation.VacationEmployeeFDM _fdm = new VacationEmployeeFDM();
        private FDM.HR.Vacation.VacationEmployeeFDM.Search _search = new VacationEmployeeFDM.Search();
        /// <summary>
        /// Holds the last message returned by Persist or Delete, which is then shown to the user.
        /// </summary>
        string msg = "";

        #region New & End & Load & Dispose

        public frmVacationCalculation()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// The order matters here. The Calculate button and the grid columns must exist before
        /// beginEdit binds data, and the saved layout can only be applied after the columns are
        /// built. beginEdit is async void and is not awaited, so Load returns before the record
        /// arrives, and beginEdit's errors are caught inside it rather than by this catch.
        /// </summary>
        private async void frmSalaryCalculationItem_Load(object sender, EventArgs e)
        {
            try
            {
                this.toolStripItems();
                this.createVacationEmployeeDetailsGrid();

                this.beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Builds the grid in code. The byte counter i gives VisibleIndex 0 to 6 in the order the
        /// columns are added. The dotted field names such as Employee.Code read nested properties
        /// of each detail row.
        /// </summary>
        private void createVacationEmployeeDetailsGrid()
        {
            byte i = 0;

            DevExpress.XtraGrid.Columns.GridColumn gColumnCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gColumnCode.VisibleIndex = (i++);
            gColumnCode.Name = "Employee.Code"; 
            gColumnCode.FieldName = "Employee.Code";
            gColumnCode.Caption = Data.CommonMethods.HelperName.Code;
            // A Count footer on the code column shows how many employee rows the calculation
            // produced. The day columns further down get Sum footers instead.
            gColumnCode.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvVacationEmployeeDetail, null);
            this.gvVacationEmployeeDetail.Columns.Add(gColumnCode);

            DevExpress.XtraGrid.Columns.GridColumn gColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            gColumnName.VisibleIndex = (i++);
            gColumnName.Name = "Employee.Name";
            gColumnName.FieldName = "Employee.Name";
            gColumnName.Caption = Data.CommonMethods.HelperName.Name;
            this.gvVacationEmployeeDetail.Columns.Add(gColumnName);


            DevExpress.XtraGrid.Columns.GridColumn gColumnCalculateFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            gColumnCalculateFrom.VisibleIndex = (i++);
            gColumnCalculateFrom.Name = "CalculateFrom";
            gColumnCalculateFrom.FieldName = "CalculateFrom";
            gColumnCalculateFrom.Caption = Data.CommonMethods.HelperName.FromDate;
            this.gvVacationEmployeeDetail.Columns.Add(gColumnCalculateFrom);

            DevExpress.XtraGrid.Columns.GridColumn gColumnCalculateTo = new DevExpress.XtraGrid.Columns.GridColumn();
            gColumnCalculateTo.VisibleIndex = (i++);
            gColumnCalculateTo.Name = "CalculateTo";
            gColumnCalculateTo.FieldName = "CalculateTo";
            gColumnCalculateTo.Caption = Data.CommonMethods.HelperName.ToDate;
            this.gvVacationEmployeeDetail.Columns.Add(gColumnCalculateTo);            

            DevExpress.XtraGrid.Columns.GridColumn gColumnCalculationDays = new DevExpress.XtraGrid.Columns.GridColumn();
            gColumnCalculationDays.VisibleIndex = (i++);
            gColumnCalculationDays.Name = "CalculationDays";
            gColumnCalculationDays.FieldName = "CalculationDays";
            gColumnCalculationDays.Caption = Data.CommonMethods.HelperName.CalculationDays;
            gColumnCalculationDays.AddDisplayFormat_ShowZeroShowNegative();
            gColumnCalculationDays.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvVacationEmployeeDetail, null);
            this.gvVacationEmployeeDetail.Columns.Add(gColumnCalculationDays);

            DevExpress.XtraGrid.Columns.GridColumn gColumnVacationDaysPerDay = new DevExpress.XtraGrid.Columns.GridColumn();
            gColumnVacationDaysPerDay.VisibleIndex = (i++);
            gColumnVacationDaysPerDay.Name = "VacationDaysPerDay";
            gColumnVacationDaysPerDay.FieldName = "VacationDaysPerDay";
            gColumnVacationDaysPerDay.Caption = Data.CommonMethods.HelperName.VacationDaysPerDay;
            gColumnVacationDaysPerDay.AddDisplayFormat_ShowZeroShowNegative();
            gColumnVacationDaysPerDay.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvVacationEmployeeDetail, null);
            this.gvVacationEmployeeDetail.Columns.Add(gColumnVacationDaysPerDay);

            DevExpress.XtraGrid.Columns.GridColumn gColumnCalcVacationDays = new DevExpress.XtraGrid.Columns.GridColumn();
            gColumnCalcVacationDays.VisibleIndex = (i++);
            gColumnCalcVacationDays.Name = "VacationDays";
            gColumnCalcVacationDays.FieldName = "VacationDays";
            gColumnCalcVacationDays.Caption = Data.CommonMethods.HelperName.Days;
            gColumnCalcVacationDays.AddDisplayFormat_ShowZeroShowNegative();
            gColumnCalcVacationDays.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvVacationEmployeeDetail, null);
            this.gvVacationEmployeeDetail.Columns.Add(gColumnCalcVacationDays);


            gvVacationEmployeeDetail.OptionsBehavior.Editable = false;
            gvVacationEmployeeDetail.OptionsView.ShowAutoFilterRow = true;
            // Runs after all columns are added so the saved layout can reorder or resize them. It
            // uses this.Name as the key, the same key that OnFormClosing saves under.
            AppServer.AppCode.AppHelper.RestoreLayoutFromXml(gvVacationEmployeeDetail, this.Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Saves the grid layout under the form name so the next time this form opens,
            // createVacationEmployeeDetailsGrid restores it.
            AppServer.AppCode.AppHelper.SaveLayoutToXml(gvVacationEmployeeDetail, this.Name);
        }
        
        #endregion

        #region Toolstrip


        /// <summary>
        /// Puts the Calculate button at position 1 of the tool strip. Its caption switches to
        /// Arabic when the form is right-to-left.
        /// </summary>
        private void toolStripItems()
        {
            ToolStripButton btnInsert = new ToolStripButton();
            btnInsert.Text = "Calculate";
            if (this.RightToLeft == RightToLeft.Yes)
                btnInsert.Text = "إحتساب";
            // The ItemClicked switch matches on this name, so renaming it disconnects the button
            // from beginCalculataion.
            btnInsert.Name = "btnCalculate";
            btnInsert.TextImageRelation = TextImageRelation.ImageAboveText;
            btnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnInsert.Image = global::AppServer.Properties.Resources.Wizard_32x32;
            this.tsSalaryCalculationItem.Items.Insert(1, btnInsert);
        }

        #endregion

        #region Entity

        /// <summary>
        /// Loads the record that currentObj refers to. Only a non-empty Guid loads a stored record;
        /// null, Guid.Empty or any non-Guid value gets a fresh calculation from
        /// GetNewVacationCalculation. Either way the controls and grid are then filled from the
        /// result.
        /// </summary>
        private async void beginEdit()
        {
            try
            {
                if (currentObj is Guid id && id != Guid.Empty)
                {
                    _vacationEmployee = await _fdm.GetById(id);
                    // For a saved record this fills the controls from the record just loaded.
                    await beginCalculataion();
                }
                else
                    _vacationEmployee = await _fdm.GetNewVacationCalculation();
                showVacationCalculation();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>Fills the header fields from the held calculation, then binds its rows to the grid.</summary>
        private void showVacationCalculation()
        {
            this.tbCode.Text = _vacationEmployee.Code;
            dtCalcDate.DateTime = _vacationEmployee.CalculationDate;
            dtCalculateTo.DateTime = _vacationEmployee.CalculateTo;
            stbDepartment.Text = _vacationEmployee?.Department?.Name;
            stbEmployee.Text = _vacationEmployee?.Employee?.Name;
            cbAllEmployee.Checked = _vacationEmployee.CalcAllEmployees;
            stbVacation.Text = _vacationEmployee.Vacation?.Name;

            gvVacationEmployeeDetail_Refresh();
        }

        /// <summary>
        /// Binds the grid to the held record's detail list. RefreshData makes the grid read the
        /// rows again even when the same list object is assigned a second time.
        /// </summary>
        private void gvVacationEmployeeDetail_Refresh()
        {
            gcVacationEmployeeDetail.DataSource = _vacationEmployee.VacationEmployeeDetails;
            gvVacationEmployeeDetail.RefreshData();
        }

        private void setReadOnly()
        {
        }

        /// <summary>
        /// Returns a Task so the toolbar handler can await it. For an unsaved record it copies the
        /// header controls into the record, drops any scope whose box is empty, asks _fdm to
        /// calculate, shows the returned message and rebinds the grid.
        /// </summary>
        private async Task beginCalculataion()
        {
            try
            {
                // A record with a non-empty Id counts as already calculated: its header fields are
                // shown in the controls and no recalculation is requested, so navigating to a saved
                // record just shows its stored details.
                if (_vacationEmployee.Id != Guid.Empty)
                {
                    showVacationCalculation();
                    AppHelper.ShowMessage(this, "Salary Calculation is Done");
                    setReadOnly();
                    return;
                }

                // These copies happen only for unsaved records, so a stored calculation keeps its
                // own code and dates.
                _vacationEmployee.Code = tbCode.Text;
                _vacationEmployee.CalculationDate = dtCalcDate.DateTime;
                _vacationEmployee.CalculateTo = dtCalculateTo.DateTime;

                // The selection handlers sometimes clear only a box's text and leave the object in
                // the record. An empty box here therefore means no department filter.
                if (string.IsNullOrEmpty(stbDepartment.Text))
                    _vacationEmployee.Department = null;
               
                
                // The same rule applies to the employee. For example, after a department is
                // picked, stbEmployee is blank, so any earlier Employee is removed here before
                // calculating.
                if (string.IsNullOrEmpty(stbEmployee.Text))
                    _vacationEmployee.Employee = null; 

                cbAllEmployee.Checked = _vacationEmployee.CalcAllEmployees;

                AppHelper.ShowMessage(await _fdm.CalculateVacationEmployee(_vacationEmployee));


                gvVacationEmployeeDetail_Refresh();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Routes toolbar clicks by item name. Calculate is the button added in toolStripItems; the
        /// other names are matched as they arrive from the tool strip.
        /// </summary>
        private async void tsSalaryCalculationItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnCalculate":
                    await (beginCalculataion().TaskOverlay(this)); 
                    break;

                // On success the record is persisted, the message is shown and the form closes. On
                // failure the grid is rebound and the error is shown, so the user stays on the
                // form.
                case "btnSave":
                    try
                    {
                        msg =  await _fdm.Persist(_vacationEmployee).TaskOverlay(this);
                        AppHelper.ShowMessage(msg);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        gvVacationEmployeeDetail_Refresh();

                        AppHelper.ShowException(this, ex);
                    }
                    break;

                // Setting currentObj to Guid.Empty makes beginEdit fetch a new calculation. The
                // call is not awaited, so the handler finishes before the new record is shown.
                case "btnNew":
                    currentObj = Guid.Empty;
                    beginEdit();

                    break;

                case "btnDelete":
                    try
                    {
                        if (_vacationEmployee == null) break;
                        msg = await _fdm.Delete(_vacationEmployee);
                        AppHelper.ShowMessage(this, msg);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnPrint":
                    currentObj = _vacationEmployee;
                    break;
                // Navigation works by the record's Number. Loaded records have a non-empty Id, so
                // beginCalculataion only displays them and does not recalculate.
                case "btnNext":
                    if (_vacationEmployee == null) return;
                    var next = _fdm.GetNextVacationCalculation(_vacationEmployee.Number);

                    if (next?.Id == Guid.Empty) return;
                    _vacationEmployee = next;
                    await beginCalculataion();
                    break;
                case "btnFirst":
                    _vacationEmployee = _fdm.GetFirstVacationCalculation();
                    await beginCalculataion();
                    break;
                case "btnPrevious":
                    if (_vacationEmployee == null) return;
                    // For example, a record with Number 5 asks _fdm for the calculation before
                    // number 5.
                    int index = _vacationEmployee.Number;
                    // A Number of 0 falls back to the code typed in tbCode; text that is not a
                    // whole number, for example "A1", leaves the screen as it is.
                    if (index == 0 && !int.TryParse(tbCode.Text, out index)) return;
                    var prev = _fdm.GetPreviousVacationCalculation(index);

                    if (prev?.Id == Guid.Empty) return;
                    _vacationEmployee = prev;
                    await beginCalculataion();
                    break;
                case "btnLast":
                    _vacationEmployee = _fdm.GetLastVacationCalculation();
                    await beginCalculataion();
                    break;
            }
        }

        /// <summary>
        /// Picking an employee narrows the scope to that employee. It clears the department in both
        /// the record and its box, and unchecks All Employee in both places. A pick that is not an
        /// EmployeeVO leaves Employee null because of the as cast.
        /// </summary>
        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            _vacationEmployee.Employee = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
            _vacationEmployee.Department = null;
            cbAllEmployee.Checked = _vacationEmployee.CalcAllEmployees = false;
            stbDepartment.Text = "";
        }

        /// <summary>
        /// Picking a department unchecks All Employee but clears only the employee box text. The
        /// Employee object stays in the record until beginCalculataion sees the empty box and
        /// removes it.
        /// </summary>
        private void stbDepartment_SelectClick(object sender, EventArgs e)
        {
            _vacationEmployee.Department = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.HRDictionary, HRDictionaryVO.EntityKinds.Department, Data.VO.Accounts.AccountVO.NodeTypes.None) as HRDictionaryVO;
            cbAllEmployee.Checked = _vacationEmployee.CalcAllEmployees = false;
            stbEmployee.Text = "";
        }

        /// <summary>
        /// Checking the box clears the department object and both boxes. Unchecking it changes only
        /// the flag and leaves the boxes as they are.
        /// </summary>
        private void cbAllEmployee_CheckedChanged(object sender, EventArgs e)
        {
            _vacationEmployee.CalcAllEmployees = cbAllEmployee.Checked;
            if (_vacationEmployee.CalcAllEmployees)
            {
                _vacationEmployee.Department = null;
                stbDepartment.Text = "";
                stbEmployee.Text = "";
            }
        }

        private void stbVacation_SelectClick(object sender, EventArgs e)
        {
            // Stores the chosen vacation kind; a pick that is not a VacationVO leaves Vacation
            // null.
            _vacationEmployee.Vacation = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.VacationKindDetail) as VacationVO;
        }

        #endregion
    }
}
