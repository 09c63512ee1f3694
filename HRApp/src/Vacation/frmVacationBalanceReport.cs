/*
 * A Windows Forms report that lists vacation balance movements in a DevExpress grid, with filter
 * controls in a left navigation pane. On load the grid columns are built in code and the saved
 * layout restored, the date window and user list are set, and a first search runs. dgSearch copies
 * the filter controls into the shared _search object, whose employee, branch and vacation parts
 * are set by the picker handlers, then fetches rows through VacationOrderFDM and binds them. The
 * custom Employee.Name summaries show remaining days, due minus collected, computed from the
 * loaded list. Toolbar clicks open the edit form matching a row's movement kind, delete order
 * rows, print or refresh, and the grid layout is saved when the form closes.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using CommonMethods = Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Vacation;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.HR.Vacation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace HRApp.Vacation {
    /// <summary>
    /// Derives from AppFormBase, whose static currentObj field is where the print button places the
    /// filtered rows.
    /// </summary>
    public class frmVacationBalanceReport : AppFormBase {
        /// <summary>
        /// Created in InitializeComponent and disposed by Dispose only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Toolbar whose clicked item Name selects the branch in tsVacationOrderList_ItemClicked,
        /// so renaming a toolbar item silently disables its action.
        /// </summary>
        private WinControls.WinToolStripIndex tsVacationOrderList;
        private DevExpress.XtraGrid.GridControl gcVacationOrderList;
        /// <summary>
        /// The only view of the grid control; it holds the code-built columns, their summaries and
        /// the saved layout.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvVacationOrderList;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbToNumber;
        private WinControls.WinTextBox tbFromNumber;
        private System.Windows.Forms.Label lUsers;
        /// <summary>
        /// Filled with users during InitializeSearch; each checked item's Tag becomes one entry of
        /// _search.UserIds.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbUsers;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        /// <summary>
        /// For the three pickers only the emptiness of the text is read here; the chosen entity
        /// itself lives in _search, set by the SelectClick handlers.
        /// </summary>
        private WinControls.WinButtonEdit stbEmployee;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbVacation;

        /// <summary>
        /// This starts empty so the summary handler and the delete guard work before the first
        /// search completes.
        /// </summary>
        private IList<VacationBalanceReportVO> _vacationBalanceList = new List<VacationBalanceReportVO>();
        /// <summary>
        /// One instance serves the whole form: binding users, searching, loading a record by Id and
        /// deleting it.
        /// </summary>
        VacationOrderFDM _fdm = new VacationOrderFDM();
        /// <summary>
        /// Reused across searches rather than rebuilt, so a picker selection stays in effect until
        /// its text box is emptied or the picker is used again.
        /// </summary>
        VacationOrderFDM.Search _search = new VacationOrderFDM.Search();

        /// <summary>
        /// Only builds the controls; columns, filters and data are set up later by the Load
        /// handler.
        /// </summary>
        public frmVacationBalanceReport() {
            InitializeComponent();
        }
        /// <summary>
        /// Wired to Load in InitializeComponent. Being async void, an exception from column
        /// building or initialization is shown here instead of propagating.
        /// </summary>
        private async void frmVacationOrderList_Load(object sender, EventArgs e) {
            try {
                // Columns must exist before the saved layout is restored and before the first
                // search binds data.
                createVacationOrderGrid();
                await InitializeSearch();
                // Not awaited, because dgSearch is async void; its own errors are shown inside it.
                dgSearch();
            } catch (Exception ex) {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task InitializeSearch() {
            // The default window runs from one month back to six months ahead of today.
            this.dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            // AddMonths clamps to the last valid day, so running on 31 August gives a To Date at
            // the end of the following February.
            this.dtToDate.DateTime = DateTime.Now.AddMonths(6);
            // Adds the toolbar's customization item, which reaches the btnShowCustomization case
            // of the click handler.
            this.tsVacationOrderList.AddCustomization();
            ExtensionMethods.AlignControlsInNavGroup(ref this.gcVacationOrderList, ref this.navBarGroupControlContainer1, this.Height, this.tsVacationOrderList.Height, this.cbUsers.Width);
            // Users are loaded before the first search, so their checked states exist when
            // dgSearch reads them.
            await this.cbUsers.BindUsersForCheckedListBoxItem( this._fdm);
        }

        /// <summary>
        /// Each column's Name equals its FieldName. Dotted names such as Employee.Code bind to
        /// nested properties of each VacationBalanceReportVO row, and the summary handler looks
        /// columns up by these names, so they must stay in step with the row type.
        /// </summary>
        private void createVacationOrderGrid() {
            // Columns are numbered in the order they are added, starting at visible position 1.
            int visibleIndex = 1;

            DevExpress.XtraGrid.Columns.GridColumn colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colCode.VisibleIndex = visibleIndex++;
            colCode.Name = "Code";
            colCode.FieldName = "Code";
            colCode.Caption = CommonMethods.HelperName.Code;
            // A Count footer on the Code column shows how many rows are loaded or visible after
            // filtering.
            colCode.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvVacationOrderList);
            this.gvVacationOrderList.Columns.Add(colCode);

            DevExpress.XtraGrid.Columns.GridColumn colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumber.VisibleIndex = visibleIndex++;
            colNumber.Name = "Number";
            colNumber.FieldName = "Number";
            colNumber.Caption = CommonMethods.HelperName.Number;
            this.gvVacationOrderList.Columns.Add(colNumber);

            DevExpress.XtraGrid.Columns.GridColumn colType = new DevExpress.XtraGrid.Columns.GridColumn();
            colType.VisibleIndex = visibleIndex++;
            colType.Name = "MovmenetKindDescription";
            colType.FieldName = "MovmenetKindDescription";
            colType.Caption = CommonMethods.HelperName.Type;
            colType.AddDateFormat();
            this.gvVacationOrderList.Columns.Add(colType);

            DevExpress.XtraGrid.Columns.GridColumn colMovementDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colMovementDate.VisibleIndex = visibleIndex++;
            colMovementDate.Name = "MovementDate";
            colMovementDate.FieldName = "MovementDate";
            colMovementDate.Caption = CommonMethods.HelperName.MovementDate;
            colMovementDate.AddDateFormat();
            this.gvVacationOrderList.Columns.Add(colMovementDate);

            DevExpress.XtraGrid.Columns.GridColumn colFromDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colFromDate.VisibleIndex = visibleIndex++;
            colFromDate.Name = "FromDate";
            colFromDate.FieldName = "FromDate";
            colFromDate.Caption = CommonMethods.HelperName.FromDate;
            colFromDate.AddDateFormat();
            this.gvVacationOrderList.Columns.Add(colFromDate);            

            DevExpress.XtraGrid.Columns.GridColumn colToDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colToDate.VisibleIndex = visibleIndex++;
            colToDate.Name = "ToDate";
            colToDate.FieldName = "ToDate";
            colToDate.Caption = CommonMethods.HelperName.ToDate;
            colToDate.AddDateFormat();
            this.gvVacationOrderList.Columns.Add(colToDate);

            DevExpress.XtraGrid.Columns.GridColumn colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            colNote.VisibleIndex = visibleIndex++;
            colNote.Name = "Note";
            colNote.FieldName = "Note";
            colNote.Caption = CommonMethods.HelperName.Note;
            this.gvVacationOrderList.Columns.Add(colNote);

            DevExpress.XtraGrid.Columns.GridColumn colVacationDaysDue = new DevExpress.XtraGrid.Columns.GridColumn();
            colVacationDaysDue.VisibleIndex = visibleIndex++;
            colVacationDaysDue.Name = "VacationDaysDue";
            colVacationDaysDue.FieldName = "VacationDaysDue";
            colVacationDaysDue.Caption = CommonMethods.HelperName.VacationDaysDue;
            // Sums are added both per group and in the footer, so days due total for each group
            // and for the whole view.
            colVacationDaysDue.AddDisplayFormat_HideZeroShowNegative();
            colVacationDaysDue.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref this.gvVacationOrderList);
            colVacationDaysDue.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref this.gvVacationOrderList);
            this.gvVacationOrderList.Columns.Add(colVacationDaysDue);

            DevExpress.XtraGrid.Columns.GridColumn colVacationDaysCollected = new DevExpress.XtraGrid.Columns.GridColumn();
            colVacationDaysCollected.VisibleIndex = visibleIndex++;
            colVacationDaysCollected.Name = "VacationDaysCollected";
            colVacationDaysCollected.FieldName = "VacationDaysCollected";
            colVacationDaysCollected.Caption = CommonMethods.HelperName.VacationDaysCollected;
            // Collected days get the same formatting and sums as days due, so the two columns can
            // be compared directly.
            colVacationDaysCollected.AddDisplayFormat_HideZeroShowNegative();
            colVacationDaysCollected.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref this.gvVacationOrderList);
            colVacationDaysCollected.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref this.gvVacationOrderList);
            this.gvVacationOrderList.Columns.Add(colVacationDaysCollected);

            // The group summary handler reads this column's cell value to find the group's
            // employee, so removing or renaming it makes every group total zero.
            DevExpress.XtraGrid.Columns.GridColumn colEmployeeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmployeeCode.VisibleIndex = visibleIndex++;
            colEmployeeCode.Name = "Employee.Code";
            colEmployeeCode.FieldName = "Employee.Code";
            colEmployeeCode.Caption = CommonMethods.HelperName.EmployeeCode;
            this.gvVacationOrderList.Columns.Add(colEmployeeCode);

            // Employee.Name carries no number of its own; its summaries show the balance computed
            // in the custom summary handler.
            DevExpress.XtraGrid.Columns.GridColumn colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmployeeName.VisibleIndex = visibleIndex++;
            colEmployeeName.Name = "Employee.Name";
            colEmployeeName.FieldName = "Employee.Name";
            colEmployeeName.Caption = CommonMethods.HelperName.EmployeeName;
            // A Custom summary type is what routes this column's totals through
            // GvVacationOrderList_CustomSummaryCalculate.
            colEmployeeName.AddGroupSummary(DevExpress.Data.SummaryItemType.Custom, ref this.gvVacationOrderList);
            colEmployeeName.AddFooterSummary(DevExpress.Data.SummaryItemType.Custom, ref this.gvVacationOrderList);
            // createVacationOrderGrid runs once per form load, so this handler is attached exactly
            // once. A second call would compute every custom summary twice.
            this.gvVacationOrderList.CustomSummaryCalculate += GvVacationOrderList_CustomSummaryCalculate;
            this.gvVacationOrderList.Columns.Add(colEmployeeName);

            // The last two columns show the vacation kind, the same entity chosen through the
            // Vacation picker.
            DevExpress.XtraGrid.Columns.GridColumn colVacationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colVacationCode.VisibleIndex = visibleIndex++;
            colVacationCode.Name = "Vacation.Code";
            colVacationCode.FieldName = "Vacation.Code";
            colVacationCode.Caption = CommonMethods.HelperName.VacationCode;
            this.gvVacationOrderList.Columns.Add(colVacationCode);

            DevExpress.XtraGrid.Columns.GridColumn colVacationName = new DevExpress.XtraGrid.Columns.GridColumn();
            colVacationName.VisibleIndex = visibleIndex++;
            colVacationName.Name = "Vacation.Name";
            colVacationName.FieldName = "Vacation.Name";
            colVacationName.Caption = CommonMethods.HelperName.Vacation;
            this.gvVacationOrderList.Columns.Add(colVacationName);


            // Report settings come first, then the user's saved layout overrides them, keyed by
            // form name.
            GridHelper.ReportSetting(gvVacationOrderList);
            // Uses this.Name as the key, the same key that OnFormClosing and the customization
            // form use.
            AppHelper.RestoreLayoutFromXml(gvVacationOrderList, this.Name);
        }

        /// <summary>
        /// The base handler runs first, then the layout is written.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);
            // The layout is saved under the same form name used when restoring it.
            AppHelper.SaveLayoutToXml(gvVacationOrderList, this.Name);
        }

        /// <summary>
        /// DevExpress raises this for every Custom summary item at each stage: Start, Calculate per
        /// row, and Finalize. Only Finalize does any work here.
        /// </summary>
        private void GvVacationOrderList_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e) {
            // Any exception inside is swallowed, so a failed lookup leaves the summary cell
            // without a value instead of interrupting grid drawing.
            try {
                // Only grid summary items reach here. The field name selects which custom summary
                // is being finalized.
                String fieldName = (e.Item as DevExpress.XtraGrid.GridSummaryItem)!.FieldName;
                // The Start and Calculate stages are ignored. The value is computed in one pass
                // from _vacationBalanceList instead of row by row.
                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize) {
                    // Total Sumry
                    if (e.IsTotalSummary) {
                        // Employee Name
                        if (fieldName == "Employee.Name") {
                            // Finalize runs once per summary, so the footer shows remaining days
                            // (due minus collected) over the whole loaded list. It ignores any
                            // grid filter. Example: rows with 30 due / 0 collected and 0 due / 12
                            // collected give 18.
                            e.TotalValue = _vacationBalanceList.Sum(o => o.VacationDaysDue - o.VacationDaysCollected);
                        }
                    }
                    // Group Summary
                    else if (e.IsGroupSummary) {
                        // EmployeeName
                        if (fieldName == "Employee.Name") {
                            // For a group summary, RowHandle points into the group, so the
                            // Employee.Code column must exist in the view for this lookup. A null
                            // code becomes an empty string and matches no row.
                            String employeeCode = Convert.ToString(gvVacationOrderList.GetRowCellValue(e.RowHandle, gvVacationOrderList.Columns["Employee.Code"]))!;
                            // The group total is recomputed from the loaded list for every row
                            // sharing this employee code, not from the rows inside the group. It
                            // matches the visible group only while the grid is grouped by
                            // employee.
                            e.TotalValue = _vacationBalanceList.Where(o => o.Employee.Code.Equals(employeeCode)).Sum(o => o.VacationDaysDue - o.VacationDaysCollected);
                        }
                    }
                }
            } catch (Exception) { }
        }
        /// <summary>
        /// This method is async void, so callers continue before the new data arrives. Exceptions
        /// are shown rather than raised.
        /// </summary>
        private async void dgSearch() {
            // Everything from reading the controls to binding the result runs inside one try, so a
            // bad value anywhere stops the search and the grid keeps its previous rows.
            try {
                // The time of day is dropped so rows from the whole start day are included.
                this._search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                // The upper bound is the end of the chosen day. Example: a To Date of 31 March
                // searches up to the last moment of 31 March.
                this._search.To = dtToDate.DateTime.Date.AddDays(1).AddTicks(-1);
                // Convert.ToInt32 throws on non-numeric text such as "12a", which ends the search
                // and is shown by the catch.
                this._search.FromCode = !String.IsNullOrEmpty(tbFromNumber.Text) ? Convert.ToInt32(tbFromNumber.Text) : 0;
                this._search.ToCode = !String.IsNullOrEmpty(tbToNumber.Text) ? Convert.ToInt32(tbToNumber.Text) : 0;
                // The employee filter lives in _search, set by the picker. Clearing the text box
                // is the only way it is emptied here.
                if (String.IsNullOrEmpty(stbEmployee.Text)) this._search.EmployeeIds.Clear();
                // Branch and Vacation are also held in _search from their pickers. An empty box
                // drops the filter.
                if (String.IsNullOrEmpty(stbBranch.Text)) this._search.Branch = null;
                // Same rule as Branch: an empty Vacation box sends null, meaning no vacation
                // filter.
                if (String.IsNullOrEmpty(stbVacation.Text)) this._search.Vacation = null;
                // The note text is passed as typed; an empty box sends an empty string, not null.
                this._search.Note = tbNote.Text;
                this._search.FromCode = tbFromNumber.Text.ToInt();
                this._search.ToCode = tbToNumber.Text.ToInt();
                // Only checked users are sent. With none checked the list stays empty.
                this._search.UserIds.Clear();
                // Every item is visited by index, so order in the combo does not matter; only
                // CheckState.Checked counts, not indeterminate items.
                for (int i = 0; i < this.cbUsers.Properties.Items.Count; i++) {
                    if (this.cbUsers.Properties.Items[i].CheckState == System.Windows.Forms.CheckState.Checked) {
                        // Each item's Tag is assumed to be a Guid set when the users were bound.
                        // Any other value throws here and is shown by the catch below.
                        this._search.UserIds.Add((Guid)this.cbUsers.Properties.Items[i].Tag);
                    }
                }
                if (String.IsNullOrEmpty(stbEmployee.Text)) this._search.EmployeeIds.Clear();
                // The list is replaced, not refilled. The summary handler reads this field, so it
                // must be assigned before the grid is rebound.
                this._vacationBalanceList = await this._fdm.GetVacationBalanceBy(_search);
                // Rebinding makes the grid recompute its summaries, which now read the new list.
                // Example: if the list arrives with two rows of 30 due and 12 collected, the
                // footer balance becomes 18.
                gcVacationOrderList.DataSource = this._vacationBalanceList;
            } catch (Exception ex) {
                // Shown with this form as owner; the grid keeps the data from the last successful
                // search.
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Holds the text returned by the last delete call, which is shown straight after.
        /// </summary>
        private string msg = "";
        /// <summary>
        /// Async void because the delete branch awaits server calls; all other branches run
        /// synchronously.
        /// </summary>
        private async void tsVacationOrderList_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            switch (e.ClickedItem.Name) {
                // Closing the form triggers OnFormClosing, which saves the grid layout.
                case "btnExit": this.Close(); break;
                case "btnAdd":
                    // The grid is reloaded after the dialog so an added record appears.
                    this.ShowFormDialog<frmVacationOrder>();
                    dgSearch();
                    break;
                // beginEdit opens the form matching the focused row's kind, then the grid reloads
                // to pick up changes.
                case "btnEdit":
                    this.beginEdit();
                    dgSearch();
                    break;
                case "btnDelete":
                    // With no rows loaded there is no focused record to delete.
                    if (this._vacationBalanceList.Count == 0)
                        return;
                    try {
                        // The focused report row carries only the movement Id. The full record is
                        // loaded by that Id and handed to the delete call, and the returned text
                        // is shown to the user. Only vacation order rows are deleted here.
                        var vacationBalance = (VacationBalanceReportVO)gvVacationOrderList.GetRow(gvVacationOrderList.FocusedRowHandle)!;
                        if (vacationBalance.MovmenetKind != VacationBalanceReportVO.MovmenetKinds.Order)
                            break;
                        // The record is loaded by Id first, and that loaded record, not the report
                        // row, is what Delete receives.
                        this.msg = await this._fdm.Delete(await this._fdm.GetById(vacationBalance.Id));
                        AppHelper.ShowMessage(this, this.msg);
                        // Reloaded so the deleted order disappears from the grid and from the
                        // summary totals.
                        dgSearch();
                    } catch (Exception ex) {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Only rows passing the grid's current filter are handed on for printing.
                    AppFormBase.currentObj = gvVacationOrderList.GetFilteredDataSource<VacationBalanceReportVO>(this._vacationBalanceList);
                    break;
                // Prints the grid control as it currently appears, including grouping and
                // summaries.
                case "btnPrintDefault": AppHelper.ShowPrintDefault(gcVacationOrderList); break;
                case "btnRefresh": dgSearch(); break;
                case "btnShowCustomization":
                    // Opened with the same form name key used to restore and save the layout.
                    AppHelper.ShowCustomizationGridForm(gvVacationOrderList, this.Name);
                    break;
            }
        }
        /// <summary>
        /// Called only from the Edit button, which refreshes the grid after it returns.
        /// </summary>
        private void beginEdit() {
            // Group rows and the empty state have negative handles, and they carry no record to
            // open.
            if (gvVacationOrderList.FocusedRowHandle < 0)
                return;
            // GetRow returns the bound VacationBalanceReportVO object itself for a data row
            // handle.
            var vacationBalance = (VacationBalanceReportVO)gvVacationOrderList.GetRow(gvVacationOrderList.FocusedRowHandle)!;
            // Each movement kind opens the form that owns that record, all keyed by the same Id.
            // Any other kind opens nothing.
            switch (vacationBalance.MovmenetKind) {
                // A Period row opens the calculation form with its Id and false as the second
                // argument.
                case VacationBalanceReportVO.MovmenetKinds.Period: // توزيع إجازة
                    this.ShowFormDialog<frmVacationCalculation>(vacationBalance.Id, false); break;
                // A Vacation row opens the order form the same way.
                case VacationBalanceReportVO.MovmenetKinds.Vacation: // أمر إجازة
                    this.ShowFormDialog<frmVacationOrder>(vacationBalance.Id, false); break;
                case VacationBalanceReportVO.MovmenetKinds.End: // استحقاق إجازة
                    // This one opens non-modally, so the refresh that follows in the caller runs
                    // before any edit made there.
                    new frmVacationRedemption().Show(vacationBalance.Id); break;
            }
          

        }


        /// <summary>
        /// The result of ShowEntitySelect is kept as a BranchVO; the as cast leaves null for
        /// anything else.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e) {
            // A cancelled or non-branch selection sets the filter to null.
            this._search.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
        }

        private void stbEmployee_SelectClick(object sender, EventArgs e) {
            // The previous choice is cleared first, so at most one employee is ever filtered.
            // Cancelling the picker leaves no employee filter.
            this._search.EmployeeIds.Clear();
            var employee = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
            // Only the picked employee's Id is kept, not the whole record.
            if (employee != null) this._search.EmployeeIds.Add(employee.Id);
        }

        private void stbVacation_SelectClick(object sender, EventArgs e) {
            // Like Branch, any result that is not a VacationVO leaves the Vacation filter null,
            // which the next search sends as no filter.
            this._search.Vacation = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.VacationKindDetail) as VacationVO;
        }

        /// <summary>
        /// Standard designer disposal: the component container is released only on explicit
        /// disposal, then the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a toolbar across the top, a navigation pane 270 pixels wide docked left
        /// holding the filter controls, and the grid filling the rest. It also wires the Load,
        /// ItemClicked and SelectClick handlers, and the design-time date values it sets are
        /// overwritten by InitializeSearch.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions vacationButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject vacationButtonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject vacationButtonAppearanceHovered = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject vacationButtonAppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject vacationButtonAppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions branchButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject branchButtonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject branchButtonAppearanceHovered = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject branchButtonAppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject branchButtonAppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions employeeButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject employeeButtonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject employeeButtonAppearanceHovered = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject employeeButtonAppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject employeeButtonAppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            this.tsVacationOrderList = new WinControls.WinToolStripIndex(this.components);
            this.gcVacationOrderList = new DevExpress.XtraGrid.GridControl();
            this.gvVacationOrderList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbVacation = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbEmployee = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbUsers = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbToNumber = new WinControls.WinTextBox(this.components);
            this.tbFromNumber = new WinControls.WinTextBox(this.components);
            this.lUsers = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbVacation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsVacationOrderList
            // 
            this.tsVacationOrderList.Location = new System.Drawing.Point(0, 0);
            this.tsVacationOrderList.Name = "tsVacationOrderList";
            this.tsVacationOrderList.Size = new System.Drawing.Size(1328, 38);
            this.tsVacationOrderList.TabIndex = 10;
            this.tsVacationOrderList.Text = "winToolStripIndex1";
            this.tsVacationOrderList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsVacationOrderList_ItemClicked);
            // 
            // gcVacationOrderList
            // 
            this.gcVacationOrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVacationOrderList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVacationOrderList.Location = new System.Drawing.Point(270, 38);
            this.gcVacationOrderList.MainView = this.gvVacationOrderList;
            this.gcVacationOrderList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVacationOrderList.Name = "gcVacationOrderList";
            this.gcVacationOrderList.Size = new System.Drawing.Size(1058, 628);
            this.gcVacationOrderList.TabIndex = 9;
            this.gcVacationOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVacationOrderList});
            // 
            // gvVacationOrderList
            // 
            this.gvVacationOrderList.DetailHeight = 404;
            this.gvVacationOrderList.GridControl = this.gcVacationOrderList;
            this.gvVacationOrderList.Name = "gvVacationOrderList";
            this.gvVacationOrderList.OptionsEditForm.PopupEditFormWidth = 933;
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 270;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(270, 628);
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
            this.navBarGroup1.GroupClientHeight = 520;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.stbVacation);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbEmployee);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbUsers);
            this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
            this.navBarGroupControlContainer1.Controls.Add(this.tbToNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.tbFromNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.lUsers);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(270, 543);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbVacation
            // 
            this.stbVacation.Label = "Vacation";
            this.stbVacation.LabelArabic = "إجازة";
            this.stbVacation.Location = new System.Drawing.Point(92, 288);
            this.stbVacation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbVacation.Name = "stbVacation";
            this.stbVacation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, vacationButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), vacationButtonAppearance, vacationButtonAppearanceHovered, vacationButtonAppearancePressed, vacationButtonAppearanceDisabled, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbVacation.Size = new System.Drawing.Size(140, 20);
            this.stbVacation.TabIndex = 2234;
            this.stbVacation.SelectClick += new System.EventHandler(this.stbVacation_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(90, 188);
            this.stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, branchButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), branchButtonAppearance, branchButtonAppearanceHovered, branchButtonAppearancePressed, branchButtonAppearanceDisabled, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbBranch.Size = new System.Drawing.Size(140, 20);
            this.stbBranch.TabIndex = 2233;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbEmployee
            // 
            this.stbEmployee.Label = "Employee";
            this.stbEmployee.LabelArabic = "الموظف";
            this.stbEmployee.Location = new System.Drawing.Point(92, 155);
            this.stbEmployee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbEmployee.Name = "stbEmployee";
            this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, employeeButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), employeeButtonAppearance, employeeButtonAppearanceHovered, employeeButtonAppearancePressed, employeeButtonAppearanceDisabled, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbEmployee.Size = new System.Drawing.Size(139, 20);
            this.stbEmployee.TabIndex = 2232;
            this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 19, 12, 6, 36, 329);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(92, 54);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(138, 20);
            this.dtToDate.TabIndex = 2220;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2024, 8, 19, 12, 6, 36, 340);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(90, 21);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(140, 20);
            this.dtFrom.TabIndex = 2218;
            // 
            // cbUsers
            // 
            this.cbUsers.EditValue = "";
            this.cbUsers.Location = new System.Drawing.Point(92, 255);
            this.cbUsers.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUsers.Size = new System.Drawing.Size(139, 20);
            this.cbUsers.TabIndex = 2195;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(91, 222);
            this.tbNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(139, 23);
            this.tbNote.TabIndex = 2170;
            // 
            // tbToNumber
            // 
            this.tbToNumber.DecmailRound = 2;
            this.tbToNumber.DelayedTextChangedTimeout = 0;
            this.tbToNumber.IsDecmailRound = false;
            this.tbToNumber.Label = "To No";
            this.tbToNumber.LabelArabic = "الى رقم";
            this.tbToNumber.Location = new System.Drawing.Point(91, 121);
            this.tbToNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbToNumber.Name = "tbToNumber";
            this.tbToNumber.Size = new System.Drawing.Size(139, 23);
            this.tbToNumber.TabIndex = 1826;
            // 
            // tbFromNumber
            // 
            this.tbFromNumber.DecmailRound = 2;
            this.tbFromNumber.DelayedTextChangedTimeout = 0;
            this.tbFromNumber.IsDecmailRound = false;
            this.tbFromNumber.Label = "From No";
            this.tbFromNumber.LabelArabic = "من رقم";
            this.tbFromNumber.Location = new System.Drawing.Point(91, 88);
            this.tbFromNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbFromNumber.Name = "tbFromNumber";
            this.tbFromNumber.Size = new System.Drawing.Size(139, 23);
            this.tbFromNumber.TabIndex = 1827;
            // 
            // lUsers
            // 
            this.lUsers.AutoSize = true;
            this.lUsers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUsers.Location = new System.Drawing.Point(4, 260);
            this.lUsers.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lUsers.Name = "lUsers";
            this.lUsers.Size = new System.Drawing.Size(41, 16);
            this.lUsers.TabIndex = 902;
            this.lUsers.Text = "Users";
            // 
            // frmVacationBalanceReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1328, 666);
            this.Controls.Add(this.gcVacationOrderList);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsVacationOrderList);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmVacationBalanceReport";
            this.Text = "Vacation Balance Report";
            this.Load += new System.EventHandler(this.frmVacationOrderList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbVacation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
