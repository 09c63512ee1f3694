/*
 * Edits one vacation order held in _vacationOrder: beginEdit copies its fields into the controls,
 * endEdit copies the controls back, and each calculation or save through _fdm sits between an
 * endEdit and a beginEdit. On load the form builds its toolbar button and grids, then fetches a
 * stored order when currentObj holds a non-empty Guid, or a new one otherwise. When opened through
 * ShowFormAndFillDataByReturnVacation, it then pre-fills dates and employee from the return record
 * and runs a calculation. Toolbar clicks dispatch by item name to calculate, save, delete, new,
 * print and record navigation, while picker buttons set related entities on the order directly and
 * trigger a recalculation of the once-off amount.
 */
using AppServer.AppCode;
using AppServer.Commons;
using FDM.HR.Vacation;
using Data;
using Data.CommonMethods;
using Data.VO.HR;
using Data.VO.HR.Vacation;
using HRApp.Common;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using static HRApp.Common.HRHelper;
using FDM.HR.HRCommon;
using Data.VO.HR.HRCommon;
using Data.VO.Commons;
using AppServer.BaseForm;
using AppServer;
using WinControls;
using Image = System.Drawing.Image;
using Data.VO.HR.Salary;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;

namespace HRApp.Vacation {
    public partial class frmVacationOrder : AppFormBase {
        /// <summary>
        /// The order being edited, shared by every handler; loading, navigation and request
        /// selection replace or overwrite it, so controls are stale until beginEdit runs again.
        /// </summary>
        VacationOrderVO _vacationOrder = new VacationOrderVO();
        /// <summary>
        /// Set only by ShowFormAndFillDataByReturnVacation before the form opens; a non-null value
        /// makes the load step pre-fill the order from it.
        /// </summary>
        ReturnVacationVO _returnVacation;
        VacationOrderFDM _fdm = new VacationOrderFDM();
        VacationOrderFDM.Search _search = new VacationOrderFDM.Search();
        /// <summary>
        /// One attachments control, added to the Attachments tab the first time that tab is shown
        /// and reused afterwards.
        /// </summary>
        private readonly ucLinks _links = new ucLinks();
        /// <summary>
        /// Holds the message text returned by Persist or Delete for display.
        /// </summary>
        string msg = "";
        public frmVacationOrder() {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the grids must exist before vacationOrderLoad binds data to them, and the
        /// return-vacation fill runs last so its dates and employee overwrite those of the freshly
        /// loaded order.
        /// </summary>
        private async void frmSalaryCalculationItem_Load(object sender, EventArgs e) {
            try {
                toolStripItems();
                createVacationOrderDetailsGrid();
                CreateVacationOrderGrid(ref gvVacationOrderList, false);
                await vacationOrderLoad();
                tabControlVacationOrderInitialize();
                if (_returnVacation != null) {
                    await FillDataByReturnVacation();
                }
            }
            catch (Exception ex) {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task FillDataByReturnVacation() {
            // ExpectedDate is nullable and .Value throws when it is null; the exception reaches
            // the load handler's catch. Example: expected day 10 and return day 15 give From day
            // 11 and To day 14, and the date handler then sets 4 days.
            dtFromDate.DateTime = (_returnVacation.ExpectedDate?.AddDays(1)).Value;
            dtToDate.DateTime = _returnVacation.ReturnDate.AddDays(-1);
            _vacationOrder.Employee = _returnVacation.Employee;
            stbEmployee.Text = _vacationOrder.Employee?.Name;
            dtReturnDate.Enabled = false;
            // The user is told first, then the vacation picker opens; its result is stored on the
            // order before the calculation below.
            AppHelper.ShowMessage("Please select a vacation.");
            ShowVacationList();
            // The calculation starts with endEdit, so the dates and employee placed on the
            // controls above are copied into the order it sends.
            await beginCalculataion();
        }

        /// <summary>
        /// Only right-to-left layouts are renamed; otherwise the captions set in the designer stay.
        /// </summary>
        private void tabControlVacationOrderInitialize() {
            if (AppHelper.RightToLeft) {
                tabPageGid.Text = "أمر إجازة";
                tabPageLinks.Text = "ملفات";

                tabLastVacations.Text = HelperName.LatestVacations;
            }
        }

        /// <summary>
        /// An existing order is fetched and may be locked by setReadOnly; a new order has no return
        /// yet, so its return fields are disabled and cleared.
        /// </summary>
        private async Task vacationOrderLoad() {
            if (currentObj is Guid && (Guid)currentObj != Guid.Empty) {
                _vacationOrder = await _fdm.GetById((Guid)currentObj);
                disableControls();
                await setReadOnly();
            }
            else {
                _vacationOrder = await _fdm.GetNewVacationOrder();
                tbReturnNote.Enabled = false;
                dtReturnDate.Enabled = false;
                dtReturnDate.Clear();
            }
            // beginEdit is async void, so this call returns before its refresh of the
            // last-vacations grid completes.
            beginEdit();
        }

        /// <summary>
        /// Once-off allowance choices are fixed for stored orders; only new orders may change them.
        /// </summary>
        private void disableControls() {
            cbCreateOnceOffAllowance.Enabled = false;
            stbOnceOffCalculation.Enabled = false;
        }

        /// <summary>
        /// getLastVacationOrders fills LastVacationOrders on the order passed in, which is then
        /// bound to the grid.
        /// </summary>
        private async Task gvVacationOrderList_RefreshData() {
            await _fdm.getLastVacationOrders(_vacationOrder);
            gcVacationOrderList.DataSource = _vacationOrder.LastVacationOrders;
            gvVacationOrderList.RefreshData();
        }

        /// <summary>
        /// The counter sets each column's visible position; the footer summary counts the listed
        /// dates, so it shows the number of vacation days.
        /// </summary>
        void createVacationOrderDetailsGrid() {
            byte gvColumnVisibleIndex = 0;

            GridColumn gridColumn = new GridColumn() {
                VisibleIndex = gvColumnVisibleIndex++,
                Name = "VacationDate",
                FieldName = "VacationDate",
                Caption = HelperName.Date
            };
            gridColumn.AddDateFormat();
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvVacationOrderDetail);
            gvVacationOrderDetail.Columns.Add(gridColumn);

            gvVacationOrderDetail.OptionsBehavior.Editable = false;
            gvVacationOrderDetail.OptionsView.ShowAutoFilterRow = true;
            // Restoring the saved layout after columns are added lets it apply to them;
            // OnFormClosing saves under the same form Name key.
            AppHelper.RestoreLayoutFromXml(gvVacationOrderDetail, Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvVacationOrderDetail, Name);
        }

        /// <summary>
        /// Index 1 places Calculate after the toolbar's first item. The name "btnCalculate" must
        /// not change: the click handler and setReadOnly find the button by it.
        /// </summary>
        private void toolStripItems() {
            var btnCalculate = new ToolStripButton {
                Text = "Calculate"
            };
            if (this.RightToLeft == RightToLeft.Yes) {
                btnCalculate.Text = "إحتساب";
            }
            btnCalculate.Name = "btnCalculate";
            btnCalculate.TextImageRelation = TextImageRelation.ImageAboveText;
            btnCalculate.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnCalculate.Image = global::AppServer.Properties.Resources.Wizard_32x32;
            tsVacationOrderItem.Items.Insert(1, btnCalculate);
        }

        /// <summary>
        /// Setting the date controls fires their change handlers, and getToDate_FromDate_Difference
        /// then replaces the stored VacationDays whenever To is not before From. A ReturnDate of
        /// null or DateTime.MinValue is treated as no return and clears the control.
        /// </summary>
        private async void beginEdit() {
            tbCode.Text = _vacationOrder.Code;
            dtCalcDate.DateTime = _vacationOrder.OrderDate;
            dtToDate.DateTime = _vacationOrder.ToDate;
            dtFromDate.DateTime = _vacationOrder.FromDate;
            if (_vacationOrder.ReturnDate != null && _vacationOrder.ReturnDate != DateTime.MinValue)
                dtReturnDate.DateTime = Convert.ToDateTime(_vacationOrder.ReturnDate);
            else
                dtReturnDate.Clear();

            tbVacationDays.Value = _vacationOrder.VacationDays;
            getToDate_FromDate_Difference();
            tbNote.Text = _vacationOrder.Note;
            tbReturnNote.Text = _vacationOrder.ReturnNote;
            tbBalance.Text = AppHelper.ConvertToString(_vacationOrder.Balance);
            tbRemaining.Text = AppHelper.ConvertToString(_vacationOrder.Remaining);
            stbVacation.Text = _vacationOrder.Vacation?.Name;
            stbEmployee.Text = _vacationOrder?.Employee?.Name;
            stbFromRequest.Text = _vacationOrder.VacationRequest?.Vacation?.Name;
            gvVacationEmployeeDetail_Refresh();
            await gvVacationOrderList_RefreshData();
            stbOnceOffCalculation.Text = _vacationOrder.OnceOffCalculation?.Name;
            cbCreateOnceOffAllowance.Checked = _vacationOrder.CreateSalaryOnceOffAllowance;
            tbOnceOffAmount.Text = Convert.ToString(_vacationOrder.OnceOffAmount);
        }

        private void gvVacationEmployeeDetail_Refresh() {
            gcVacationOrderDetail.DataSource = _vacationOrder.VacationOrderDetails;
            gvVacationOrderDetail.RefreshData();
        }

        /// <summary>
        /// An order is locked when the server reports it as the last order or when it already has a
        /// return date; the buttons are looked up by name, so "btnCalculate" and "btnSave" must
        /// exist in the toolbar.
        /// </summary>
        private async Task setReadOnly() {
            if (await _fdm.IsLastVacationOrder(_vacationOrder) || _vacationOrder.ReturnDate != null) {
                gbHeader.Enabled = false;
                tsVacationOrderItem.Items["btnCalculate"].Enabled = false;
                tsVacationOrderItem.Items["btnSave"].Enabled = false;
                tbReturnNote.Enabled = false;
                dtReturnDate.Enabled = false;
            }
        }

        /// <summary>
        /// For a stored order the lock check runs first; it only disables controls, and the
        /// calculation below still runs.
        /// </summary>
        private async Task beginCalculataion() {
            try {
                if (_vacationOrder.Id != Guid.Empty) {
                    await setReadOnly();
                }

                // endEdit first so the server calculates from what is on screen, then beginEdit
                // shows the calculated order.
                endEdit();
                await _fdm.VacationCalculataion(_vacationOrder);
                beginEdit();
            }
            catch (Exception ex) {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Picker fields hold entity objects set when chosen; here an empty text drops the entity,
        /// while non-empty text keeps whatever was last picked.
        /// </summary>
        private void endEdit() {
            _vacationOrder.Code = tbCode.Text;
            _vacationOrder.OrderDate = dtCalcDate.DateTime;
            _vacationOrder.ToDate = dtToDate.DateTime;
            _vacationOrder.FromDate = dtFromDate.DateTime;
            _vacationOrder.VacationDays = tbVacationDays.Value;
            _vacationOrder.Note = tbNote.Text;
            _vacationOrder.Balance = tbBalance.Text.ToDecimal();
            _vacationOrder.Remaining = tbRemaining.Text.ToDecimal();

            if (string.IsNullOrEmpty(stbVacation.Text))
                _vacationOrder.Vacation = null;

            if (string.IsNullOrEmpty(stbEmployee.Text)) {
                _vacationOrder.Employee = null;
                // Without an employee or a once-off setting, the amount is reset to 0, which the
                // last line also writes onto the order.
                tbOnceOffAmount.Text = "0";
            }

            if (string.IsNullOrEmpty(stbOnceOffCalculation.Text)) {
                _vacationOrder.OnceOffCalculation = null;
                tbOnceOffAmount.Text = "0";
            }

            if (string.IsNullOrEmpty(stbFromRequest.Text))
                _vacationOrder.VacationRequest = null;

            _vacationOrder.CreateSalaryOnceOffAllowance = cbCreateOnceOffAllowance.Checked;
            // Convert.ToDecimal throws FormatException for text that isn't a decimal in the
            // current culture; callers catch and show it.
            _vacationOrder.OnceOffAmount = Convert.ToDecimal(tbOnceOffAmount.Text);
        }

        private async void tsVacationOrder_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            switch (e.ClickedItem.Name) {
                case "btnExit":
                    Close();
                    break;
                case "btnCalculate":
                    await beginCalculataion();
                    break;
                // On success the message is shown and the form closes; on failure the form stays
                // open and the detail grid is rebound from the order.
                case "btnSave":
                    try {
                        endEdit();
                        msg = await _fdm.Persist(_vacationOrder);
                        AppHelper.ShowMessage(msg);
                        Close();
                    }
                    catch (Exception ex) {
                        gvVacationEmployeeDetail_Refresh();
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnNew":
                    // Clearing currentObj marks a new order, and a fresh order object is then
                    // loaded into the form.
                    currentObj = Guid.Empty;
                    await vacationOrderLoad();
                    break;
                case "btnDelete":
                    try {
                        if (_vacationOrder == null)
                            break;
                        msg = await _fdm.Delete(_vacationOrder);
                        AppHelper.ShowMessage(this, msg);
                        Close();
                    }
                    catch (Exception ex) {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                // Prints nothing itself; it loads the employee's salary elements onto the employee
                // and stores the order in currentObj.
                case "btnPrint":
                    EmployeeVO employeeVO = _vacationOrder.Employee;
                    if (employeeVO == null)
                        break;
                    IList<SalaryElementItemVO> salaryElementItemVOs =
                        await _fdm.GetSalaryElementByEmployee(_vacationOrder.Employee.Id);
                    employeeVO.SalaryElements = salaryElementItemVOs;
                    currentObj = _vacationOrder;
                    break;

                case "btnNext":
                    if (_vacationOrder == null)
                        return;
                    // Navigation calls are synchronous and keyed by the order's Number.
                    var nextOrder = _fdm.GetNextVacationOrder(_vacationOrder.Number);
                    // When the navigation call returns an empty order (Id is Guid.Empty), the
                    // handler returns without refreshing the controls. An order reached by
                    // navigation is shown as stored: the screen's values are not written onto it.
                    if (nextOrder?.Id == Guid.Empty)
                        return;
                    _vacationOrder = nextOrder;
                    await setReadOnly();
                    beginEdit();
                    break;
                case "btnFirst":
                    // First and Last replace the order without an empty-result check, unlike Next
                    // and Previous.
                    _vacationOrder = _fdm.GetFirstVacationOrder();
                    await setReadOnly();
                    beginEdit();
                    break;
                case "btnPrevious":
                    if (_vacationOrder == null)
                        return;
                    int vacationOrder = _vacationOrder.Number;
                    // An order with Number 0 falls back to the code text; for example code "17"
                    // asks for the order before 17, and non-numeric text leaves the form
                    // unchanged.
                    if (vacationOrder == 0 && !int.TryParse(tbCode.Text, out vacationOrder))
                        return;
                    var previousOrder = _fdm.GetPreviousVacationOrder(vacationOrder);
                    if (previousOrder?.Id == Guid.Empty)
                        return;
                    _vacationOrder = previousOrder;
                    await setReadOnly();
                    beginEdit();
                    break;
                case "btnLast":
                    _vacationOrder = _fdm.GetLastVacationOrder();
                    await setReadOnly();
                    beginEdit();
                    break;
            }
        }

        private async void stbEmployee_SelectClick(object sender, EventArgs e) {
            // A result that isn't an EmployeeVO leaves Employee null.
            _vacationOrder.Employee = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
            if (_vacationOrder.Employee != null) {
                if (_vacationOrder.Id == Guid.Empty) {
                    // New orders start at the date GetLastVacationOrderToDate returns and end a
                    // day later, so the date handlers set 2 days.
                    dtFromDate.DateTime = await _fdm.GetLastVacationOrderToDate(_vacationOrder.Employee.Id);
                    dtToDate.DateTime = dtFromDate.DateTime.AddDays(1);
                }

                await gvVacationOrderList_RefreshData();
            }

            // Runs even when no employee was chosen; it then only syncs the controls into the
            // order.
            await AmountCalaculate();
        }

        private void stbVacation_SelectClick(object sender, EventArgs e) {
            ShowVacationList();
        }

        private void ShowVacationList() {
            _vacationOrder.Vacation = stbVacation.ShowEntitySelect(SearchKinds.VacationKindDetail) as VacationVO;
        }

        private void stbFromRequest_SelectClick(object sender, EventArgs e) {
            // With no employee chosen, Guid.Empty is passed as the filter.
            var obj = stbFromRequest.ShowEntitySelect(SearchKinds.VacationRequest,
                _vacationOrder.Employee != null ? _vacationOrder.Employee.Id : Guid.Empty);
            if (obj != null) {
                var value = obj as VacationRequestVO;
                if (value != null) {
                    _vacationOrder.VacationRequest = value;
                    _vacationOrder.Vacation = _vacationOrder.VacationRequest.Vacation;
                    _vacationOrder.Employee = _vacationOrder.VacationRequest.Employee;
                    _vacationOrder.FromDate = _vacationOrder.VacationRequest.FromDate;
                    _vacationOrder.ToDate = _vacationOrder.VacationRequest.ToDate;
                    // RequestDays is copied, but beginEdit recalculates the days from the copied
                    // dates when To is not before From.
                    _vacationOrder.VacationDays = _vacationOrder.VacationRequest.RequestDays;
                    _vacationOrder.Balance = _vacationOrder.VacationRequest.Balance;
                    beginEdit();
                }
            }
        }

        /// <summary>
        /// Only user edits move the To date; beginEdit sets Value while the control is unfocused,
        /// so no dates change then.
        /// </summary>
        private void tbVacationDays_ValueChanged(object sender, EventArgs e) {
            if (!tbVacationDays.Focused)
                return;
            try {
                // Focus leaves first, so the guard above is false when the To date change
                // recomputes the days. Example: From day 1 and 5 days gives To day 5.
                dtToDate.Focus();
                dtToDate.DateTime = dtFromDate.DateTime.AddDays(Convert.ToDouble(tbVacationDays.Value) - 1);
            }
            catch (Exception ex) {
                AppHelper.ShowException(this, ex);
            }
        }

        private void dtFromDate_ValueChanged(object sender, EventArgs e)
        {
            getToDate_FromDate_Difference();
        }

        /// <summary>
        /// The count is inclusive: From day 3 to To day 7 gives 4 + 1 = 5. When To is before From,
        /// the days value is left as it was. Both date controls use this handler.
        /// </summary>
        private void getToDate_FromDate_Difference() {
            try {
                if (dtToDate.DateTime.Date >= dtFromDate.DateTime.Date)
                    tbVacationDays.Value = dtToDate.DateTime.Date.Subtract(dtFromDate.DateTime.Date).Days + 1;
            }
            catch (Exception ex) {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void tabControlVacationOrder_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            if (tabControlVacationOrder.SelectedTabPage.Name == tabPageLinks.Name) {
                await loadLinks();
            }
        }

        /// <summary>
        /// On the first visit the grid is refreshed once before OwnerId is set and again after;
        /// later visits only update OwnerId to the current order and refresh.
        /// </summary>
        async Task loadLinks() {
            if (!tabPageLinks.Controls.Contains(_links)) {
                _links.Dock = DockStyle.Fill;
                tabPageLinks.Controls.Add(_links);
                await _links.refresgLinksGrid();
            }
            _links.OwnerId = _vacationOrder.Id;
            await _links.refresgLinksGrid();
        }

        /// <summary>
        /// Returns whatever _vacationOrder holds when OpenForm returns.
        /// </summary>
        internal VacationOrderVO ShowFormAndFillDataByReturnVacation(ReturnVacationVO returnVacation) {
            _returnVacation = returnVacation;
            OpenForm(this, true);
            return _vacationOrder;
        }

        private async void stbOnceOffCalculation_SelectClick(object sender, EventArgs e) {
            // A result that isn't an OnceOffCalculationSettingVO leaves the setting null.
            _vacationOrder.OnceOffCalculation = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.OnceOff_CalSub) as OnceOffCalculationSettingVO;
            await AmountCalaculate();
        }

        private async Task AmountCalaculate() {
            try {
                // endEdit first so cleared picker texts drop their entities; when either the
                // setting or the employee is missing, the amount stays at what endEdit left,
                // possibly 0.
                endEdit();
                if (_vacationOrder.OnceOffCalculation == null || _vacationOrder.Employee == null)
                    return;
                var amount = await _fdm.AmountCalaculate(_vacationOrder.OnceOffCalculation, _vacationOrder.Employee);
                tbOnceOffAmount.Text = AppHelper.ConvertToString(amount);
            }
            catch (Exception ex) {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// The box may not stay checked without a once-off setting. Unchecking re-enters this
        /// handler, which does nothing while unchecked; beginEdit setting Checked also runs this
        /// check.
        /// </summary>
        private void cbCreateOnceOffAllowance_CheckedChanged(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(stbOnceOffCalculation.Text)) {
                _vacationOrder.OnceOffCalculation = null;
                tbOnceOffAmount.Text = "0";
            }

            if (cbCreateOnceOffAllowance.Checked && _vacationOrder.OnceOffCalculation == null) {
                AppHelper.ShowException(this, new Exception("please choose Once Off Calculation first"));
                cbCreateOnceOffAllowance.Checked = false;
            }

        }
    }
}
