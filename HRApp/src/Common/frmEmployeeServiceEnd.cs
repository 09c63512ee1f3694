/*
 * Shows and edits one employee end-of-service record, with working days, the deducted vacations
 * grid, attachments and a calculated amount. On load the record is taken by the Guid in the shared
 * currentObj, or a new one is created, and beginEdit copies it into the controls. The
 * _employeeServiceEnd field is the state every handler shares: endEdit copies the controls back
 * into it before each save and before each amount calculation through _fdm. Picking an employee or
 * a status, or the user changing the service end date, recalculates working days and the amount.
 * The toolbar saves, deletes, prints and moves between records, and each move shows the record
 * through beginEdit.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.Commons;

namespace HRApp.Common
{
    public class frmEmployeeServiceEnd : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Starts false, so date assignments made before the user first focuses the service end
        /// editor cause no recalculation.
        /// </summary>
        private bool isDateEditFocused = false;

        /// <summary>
        /// Owns the text boxes and toolbar built with it in InitializeComponent, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private WinControls.WinTextBox tbCode;
        /// <summary>
        /// endEdit parses this text with Convert.ToInt32, so it must hold a whole number for Save
        /// and amount calculation to succeed.
        /// </summary>
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbNote;
        private DevExpress.XtraTab.XtraTabPage tabConditions;
        private AppServer.Commons.Controls.ucCondition ucServiceEndCondition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraTab.XtraTabControl TabControl;
        private WinControls.WinToolStripItm tsServiceEnd;
        private DevExpress.XtraTab.XtraTabPage tabPageLinks;
        private WinControls.WinTextBox tbJoiningDate;
        private WinControls.WinTextBox tbWorkingDays_Words;
        private WinControls.WinTextBox tbWorkingDays;
        private DevExpress.XtraTab.XtraTabPage tabDeductedVacations;
        private DevExpress.XtraGrid.GridControl gcVacationsDeducted;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVacationsDeducted;
        private WinControls.WinTextBox tbDeductedVacationDays;
        private WinControls.WinTextBox tbWorkingDaysBalance;
        private WinControls.DevExpressControls.DevDateEdit dtServiceEndDate;
        private WinControls.DevExpressControls.DevDateEdit dtTransactionDate;
        private WinControls.DevExpressControls.DevDateEdit dtSubmissionDate;
        /// <summary>
        /// Its text mirrors Employee.Name; when the text is empty, endEdit clears the record's
        /// Employee.
        /// </summary>
        private WinControls.WinButtonEdit stbEmployee;
        private WinControls.WinButtonEdit stbStatus;
        /// <summary>
        /// Read-only; it is filled from the record in beginEdit and from the calculation result,
        /// and endEdit reads it back with Convert.ToDecimal.
        /// </summary>
        private WinControls.WinTextBox tbAmount;

        /// <summary>
        /// The record being edited; load and navigation replace it, and beginEdit and endEdit keep
        /// the controls and this object in step.
        /// </summary>
        private Data.VO.HR.HRCommon.EmployeeServiceEndVO _employeeServiceEnd = new Data.VO.HR.HRCommon.EmployeeServiceEndVO();
        /// <summary>
        /// All fetching, saving, deleting, navigation, working day and amount calculations go
        /// through this object.
        /// </summary>
        private FDM.HR.HRCommon.EmployeeServiceEndFDM _fdm = new FDM.HR.HRCommon.EmployeeServiceEndFDM();
        private string msg = "";
        /// <summary>
        /// A single instance, added to the links tab once and pointed at each shown record by
        /// loadLinks.
        /// </summary>
        private readonly AppServer.Commons.ucLinks _links = new AppServer.Commons.ucLinks();

        public frmEmployeeServiceEnd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// async void, so exceptions from the awaited load chain are caught here and shown on the
        /// form.
        /// </summary>
        private async void frmEmployeeServiceEnd_Load(object sender, EventArgs e)
        {
            try
            {
                setTabControlsCaption();
                // The deducted vacations view is prepared before employeeServiceEndLoad sets the
                // grid's DataSource.
                HRHelper.CreateVacationOrderGrid(ref gvVacationsDeducted, true);
                await employeeServiceEndLoad();
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        private void setTabControlsCaption()
        {
            tabDeductedVacations.Text = Data.CommonMethods.HelperName.DeductedVacations;
            tabPageLinks.Text = Data.CommonMethods.HelperName.Links;
        }

        /// <summary>
        /// beginEdit reloads by the loaded record's Id, so opening an existing record calls GetBy
        /// twice for the same Id.
        /// </summary>
        private async Task employeeServiceEndLoad()
        {
            // currentObj is the shared static on AppFormBase; when it holds a non-empty Guid the
            // form opens that record, otherwise a new one.
            if ((currentObj as Guid?) is Guid id && id != Guid.Empty)
            {
                _employeeServiceEnd = await _fdm.GetBy(id);
            }
            else
            {
                _employeeServiceEnd = await _fdm.getNewEmployeeServiceEnd();
            }

            // Focus tracking feeds isDateEditFocused, which dtServiceEndDate_ValueChanged uses to
            // ignore programmatic date changes.
            dtServiceEndDate.GotFocus += DateEdit_GotFocus;
            // Subscribed here rather than in the designer; this method runs only from the Load
            // handler, so each handler is added once.
            dtServiceEndDate.LostFocus += DateEdit_LostFocus;

            await beginEdit();
        }

        /// <summary>
        /// عندما يركز المستخدم داخل الكنترول تتغير قيمة الحقل الى صح
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DateEdit_GotFocus(object sender, EventArgs e)
        {
            isDateEditFocused = true;
        }

        /// <summary>
        /// عندما يخرج المستخدم داخل الكنترول تتغير قيمة الحقل الى خطأ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DateEdit_LostFocus(object sender, EventArgs e)
        {
            isDateEditFocused = false;
        }

        /// <summary>
        /// تحميل الروابط من صفحة المرفقات
        /// </summary>
        private async void loadLinks()
        {
            // The links control is added to the tab only on first call; later calls just retarget
            // OwnerId and refresh.
            if (!tabPageLinks.Controls.Contains(_links))
            {
                _links.Dock = DockStyle.Fill;
                tabPageLinks.Controls.Add(_links);
                await _links.refresgLinksGrid();
            }
            // OwnerId is assigned after the first refresh, so on first load the grid is refreshed
            // twice, the second time for the current record.
            _links.OwnerId = _employeeServiceEnd.Id;
            await _links.refresgLinksGrid();
        }

        /// <summary>
        /// Fills every control from the record, then recalculates the amount, refreshes links and
        /// the vacations grid, and sets working days.
        /// </summary>
        private async Task beginEdit()
        {
            // The record is always reloaded by Id here, so after navigation the object returned by
            // the fdm is fetched again before it is shown; an empty Id means a fresh record from
            // getNewEmployeeServiceEnd.
            if (_employeeServiceEnd is { Id: var ServiceEndId } && ServiceEndId != Guid.Empty)
            {
                _employeeServiceEnd = await _fdm.GetBy(ServiceEndId);
            }
            else
            {
                _employeeServiceEnd = await _fdm.getNewEmployeeServiceEnd();
            }

            tbNumber.Text = _employeeServiceEnd.Number.ToString();
            tbCode.Text = _employeeServiceEnd.Code;
            dtTransactionDate.DateTime = _employeeServiceEnd.TransactionDate;
            dtServiceEndDate.DateTime = _employeeServiceEnd.ActualServiceEndDate;
            dtSubmissionDate.DateTime = _employeeServiceEnd.SubmissionDate;
            // endEdit reads the conditions back from ucServiceEndCondition.Conditions.
            ucServiceEndCondition.ConditionRefreshData(_employeeServiceEnd.Conditions);
            tbNote.Text = _employeeServiceEnd.Note;
            tbAmount.Text = _employeeServiceEnd.Amount.ToString();

            // A null employee leaves the text null; endEdit then treats it as empty and keeps
            // Employee null.
            stbEmployee.Text = _employeeServiceEnd.Employee?.Name;
            stbStatus.Text = _employeeServiceEnd.StatusOnceOffCalculation?.Name;
            // AmountCalaculate calls endEdit, which writes every control back into the record, so
            // the controls must be filled above before this call or the record would take stale
            // values.
            await AmountCalaculate();
            
            // loadLinks is async void, so beginEdit does not wait for the links refresh before
            // moving on to the vacations grid.
            loadLinks();
            await gvVacationsDeductedRefresh();
            // setWorkingDays reads dtServiceEndDate, so it must follow the date assignment above;
            // it does nothing when no employee is set.
            setWorkingDays();
        }

        private async Task gvVacationsDeductedRefresh()
        {
            if (_employeeServiceEnd == null || _employeeServiceEnd.Employee == null) return;

            // Deducted orders are fetched only once per employee; once the list is set, a later tab
            // change reuses it instead of reloading, and an employee change clears it.
            if (_employeeServiceEnd.DeductedVacationOrders == null)
            {
                _employeeServiceEnd.DeductedVacationOrders = await _fdm.getDeductedVacationOrders(_employeeServiceEnd.Employee.Id);
            }

            gcVacationsDeducted.DataSource = _employeeServiceEnd.DeductedVacationOrders;
        }

        /// <summary>
        /// Dispatches on the clicked item's Name; items with other names are ignored.
        /// </summary>
        private async void tsServiceEnd_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string itemName = e.ClickedItem.Name;

            switch (itemName)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    try
                    {
                        endEdit();
                        // The form closes only after Persist returns; if endEdit or Persist
                        // throws, the error is shown and the form stays open with its values.
                        AppServer.AppCode.AppHelper.ShowMessage(await _fdm.Persist(_employeeServiceEnd));
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppServer.AppCode.AppHelper.ShowException(this, ex);
                    }

                    break;

                case "btnDelete":
                    try
                    {
                        // The text returned by Delete is shown; unlike Save, the form is not
                        // closed.
                        string msg = await _fdm.Delete(_employeeServiceEnd);

                        AppServer.AppCode.AppHelper.ShowMessage(this, msg);
                    }
                    catch (Exception ex)
                    {
                        AppServer.AppCode.AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnPrint":
                    // Sets the shared static currentObj to the record object itself rather than
                    // its Id.
                    AppServer.BaseForm.AppFormBase.currentObj = _employeeServiceEnd;
                    break;

                case "btnNext":
                    // With no current record there is nothing to step from, so the click is
                    // ignored.
                    if (_employeeServiceEnd == null) return;
                    _employeeServiceEnd = await _fdm.GetNextEmployeeServiceEnd(_employeeServiceEnd);
                    // Navigation past the last or first record returns an object with an empty Id;
                    // the field has already been replaced, so the form keeps showing the old
                    // record while holding the empty one.
                    if (_employeeServiceEnd?.Id == Guid.Empty) return;  // لا يوجد شيت تالي
                    await beginEdit();
                    break;

                case "btnFirst":
                    // There is no empty-Id check here: if the returned record has an empty Id,
                    // beginEdit creates a new record through getNewEmployeeServiceEnd instead.
                    _employeeServiceEnd = await _fdm.GetEmployeeServiceEndFirst();
                    await beginEdit();
                    break;

                case "btnPrevious":
                    if (_employeeServiceEnd == null) return;
                    _employeeServiceEnd = await _fdm.GetPreviousEmployeeServiceEnd(_employeeServiceEnd);
                    if (_employeeServiceEnd?.Id == Guid.Empty) return;  // لا يوجد شيت سابق
                    await beginEdit();
                    break;

                case "btnLast":
                    _employeeServiceEnd = await _fdm.GetEmployeeServiceEndLast();
                    await beginEdit();
                    break;
            }
        }

        private void endEdit()
        {
            // Convert.ToInt32 and Convert.ToDecimal below throw on non-numeric text; on Save the
            // exception is caught and shown and the form stays open.
            _employeeServiceEnd.Number = Convert.ToInt32(tbNumber.Text);
            _employeeServiceEnd.Code = tbCode.Text;
            _employeeServiceEnd.TransactionDate = dtTransactionDate.DateTime;
            _employeeServiceEnd.ActualServiceEndDate = dtServiceEndDate.DateTime;
            _employeeServiceEnd.SubmissionDate = dtSubmissionDate.DateTime;
            // Conditions come from the condition control, which beginEdit filled from the record.
            _employeeServiceEnd.Conditions = ucServiceEndCondition.Conditions;
            _employeeServiceEnd.Amount = Convert.ToDecimal(tbAmount.Text);
            _employeeServiceEnd.Note = tbNote.Text;

            // Employee and Status are set only by the select buttons, so here they are only
            // cleared when their text is empty, never assigned from the text.
            if (string.IsNullOrEmpty(stbEmployee.Text))
            {
                _employeeServiceEnd.Employee = null;
            }

            if (string.IsNullOrEmpty(stbStatus.Text))
            {
                _employeeServiceEnd.StatusOnceOffCalculation = null;
            }

            // With no status or no employee there is no amount, so none calculated before stays.
            if (_employeeServiceEnd.StatusOnceOffCalculation == null || _employeeServiceEnd.Employee == null)
            {
                // A cleared employee or status zeroes the amount, for example after the employee
                // text is emptied an amount of 500 becomes 0.
                _employeeServiceEnd.Amount = 0;
                // The zero is written back to tbAmount so the next endEdit does not read the old
                // amount again.
                tbAmount.Text = AppServer.AppCode.AppHelper.ConvertToString(_employeeServiceEnd.Amount);
            }
        }

        private async void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            // A cancelled selection keeps the employee already chosen, with his name.
            _employeeServiceEnd.Employee = (sender as WinControls.WinButtonEdit)?.ShowEntitySelect(Data.VO.Commons.SearchKinds.Employee) as Data.VO.HR.EmployeeVO ?? _employeeServiceEnd.Employee;
            stbEmployee.Text = _employeeServiceEnd.Employee?.Name;
            // Cleared even when the selection is cancelled, so the next grid refresh fetches the
            // orders again for the employee now set.
            _employeeServiceEnd.DeductedVacationOrders = null;

            // With no employee, whether none was set before or the first pick was cancelled, the
            // grid, working days and amount are left untouched.
            if (_employeeServiceEnd.Employee != null)
            {
                await gvVacationsDeductedRefresh();
                setWorkingDays();
                await AmountCalaculate();
            }
        }

        private void setWorkingDays()
        {
            if (_employeeServiceEnd.Employee == null) return;

            tbJoiningDate.Text = _employeeServiceEnd.Employee.JoiningDate.ToShortDateString();

            // The end date is taken from the date editor, not from the record, so an edit the user
            // has not saved yet is already counted.
            _employeeServiceEnd.WorkingDays = _fdm.getWorkingDays(_employeeServiceEnd.Employee.JoiningDate, dtServiceEndDate.DateTime);

            // Working days are cast to int for the word form, so any fractional part is dropped
            // from the words but kept in tbWorkingDays.
            tbWorkingDays_Words.Text = _fdm.getWorkingDays_Words((int)_employeeServiceEnd.WorkingDays);
            tbWorkingDays.Text = AppServer.AppCode.AppHelper.ConvertToString(_employeeServiceEnd.WorkingDays);
            // Only WorkingDays is set in this method; the deducted days and balance shown here are
            // read from the record as they stand.
            tbDeductedVacationDays.Text = AppServer.AppCode.AppHelper.ConvertToString(_employeeServiceEnd.DeductedVacationDays);
            tbWorkingDaysBalance.Text = AppServer.AppCode.AppHelper.ConvertToString(_employeeServiceEnd.WorkingDaysBalance);
        }

        private async void dtServiceEndDate_ValueChanged(object sender, EventArgs e)
        {
            // Only react to dates the user edits while the editor has focus; beginEdit assigns
            // DateTime programmatically, and without this guard every record load or navigation
            // would recalculate working days and the amount a second time.
            if (!isDateEditFocused) return;

            // Working days are set before the amount so the record passed to the amount
            // calculation already carries the new WorkingDays.
            setWorkingDays();
            await AmountCalaculate();
        }

        private async void stbStatus_SelectClick(object sender, EventArgs e)
        {
            // A cancelled selection keeps the status already chosen, with its name.
            _employeeServiceEnd.StatusOnceOffCalculation = (sender as WinControls.WinButtonEdit)?.ShowEntitySelect(Data.VO.Commons.SearchKinds.OnceOff_CalSub) as Data.VO.HR.HRCommon.OnceOffCalculationSettingVO ?? _employeeServiceEnd.StatusOnceOffCalculation;
            stbStatus.Text = _employeeServiceEnd.StatusOnceOffCalculation?.Name;
            // Recalculates even when the selection is cancelled; with no status, endEdit zeroes
            // the amount instead.
            await AmountCalaculate();
        }

        /// <summary>
        /// Exceptions, including Convert failures inside endEdit, are caught here and shown, so
        /// callers continue after a failed calculation.
        /// </summary>
        private async Task AmountCalaculate()
        {
            try
            {
                // نستخدم هذا السطر لضمان إدخال القيم معدّلة عند حساب القيمة.
                endEdit();

                // With no status or no employee endEdit has cleared the amount.
                if (_employeeServiceEnd.StatusOnceOffCalculation == null || _employeeServiceEnd.Employee == null) return;

                // The result is shown in tbAmount only; the record's Amount takes it from that
                // text on the next endEdit, such as the one Save runs.
                decimal amount = await _fdm.AmountCalaculate(_employeeServiceEnd);

                tbAmount.Text = AppServer.AppCode.AppHelper.ConvertToString(amount);
                
            }
            catch (Exception _ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, _ex);
            }
        }

        private async void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The deducted vacations grid is refreshed each time its tab is selected, in case the
            // employee changed.
            if (TabControl.SelectedTabPage.Name.Equals(tabDeductedVacations.Name))
            {
                // When the orders list is already set this only binds it again; it is fetched anew
                // only after an employee change has cleared it.
                await gvVacationsDeductedRefresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only for an explicit dispose; base.Dispose then
            // handles the form and its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the handlers the form uses: Load, the toolbar
        /// ItemClicked, the tab change, the service end EditValueChanged, and SelectClick on the
        /// employee and status editors; the date EditValues set here are replaced by beginEdit.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeServiceEnd));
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
            tbCode = new WinControls.WinTextBox(components);
            tbNumber = new WinControls.WinTextBox(components);
            tbNote = new WinControls.WinTextBox(components);
            tabConditions = new DevExpress.XtraTab.XtraTabPage();
            ucServiceEndCondition = new AppServer.Commons.Controls.ucCondition();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            TabControl = new DevExpress.XtraTab.XtraTabControl();
            tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            tabDeductedVacations = new DevExpress.XtraTab.XtraTabPage();
            gcVacationsDeducted = new DevExpress.XtraGrid.GridControl();
            gvVacationsDeducted = new DevExpress.XtraGrid.Views.Grid.GridView();
            tsServiceEnd = new WinControls.WinToolStripItm(components);
            tbJoiningDate = new WinControls.WinTextBox(components);
            tbWorkingDays_Words = new WinControls.WinTextBox(components);
            tbWorkingDays = new WinControls.WinTextBox(components);
            tbDeductedVacationDays = new WinControls.WinTextBox(components);
            tbWorkingDaysBalance = new WinControls.WinTextBox(components);
            dtServiceEndDate = new WinControls.DevExpressControls.DevDateEdit();
            dtTransactionDate = new WinControls.DevExpressControls.DevDateEdit();
            dtSubmissionDate = new WinControls.DevExpressControls.DevDateEdit();
            stbEmployee = new WinControls.WinButtonEdit();
            stbStatus = new WinControls.WinButtonEdit();
            tbAmount = new WinControls.WinTextBox(components);
            tabConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TabControl).BeginInit();
            TabControl.SuspendLayout();
            tabDeductedVacations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcVacationsDeducted).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvVacationsDeducted).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtServiceEndDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtServiceEndDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtTransactionDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtTransactionDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtSubmissionDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtSubmissionDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbEmployee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbStatus.Properties).BeginInit();
            SuspendLayout();
            // 
            // tbCode
            // 
            tbCode.DecmailRound = 2;
            tbCode.DelayedTextChangedTimeout = 0;
            tbCode.IsDecmailRound = false;
            tbCode.Label = "Code";
            tbCode.LabelArabic = "كود";
            tbCode.Location = new System.Drawing.Point(102, 54);
            tbCode.Margin = new Padding(4, 3, 4, 3);
            tbCode.Name = "tbCode";
            tbCode.Size = new System.Drawing.Size(192, 23);
            tbCode.TabIndex = 10;
            // 
            // tbNumber
            // 
            tbNumber.DecmailRound = 2;
            tbNumber.DelayedTextChangedTimeout = 0;
            tbNumber.IsDecmailRound = false;
            tbNumber.Label = "Number";
            tbNumber.LabelArabic = "الرقم";
            tbNumber.Location = new System.Drawing.Point(102, 82);
            tbNumber.Margin = new Padding(4, 3, 4, 3);
            tbNumber.Name = "tbNumber";
            tbNumber.Size = new System.Drawing.Size(192, 23);
            tbNumber.TabIndex = 9;
            // 
            // tbNote
            // 
            tbNote.DecmailRound = 2;
            tbNote.DelayedTextChangedTimeout = 0;
            tbNote.IsDecmailRound = false;
            tbNote.Label = "Note";
            tbNote.LabelArabic = "البيان";
            tbNote.Location = new System.Drawing.Point(102, 255);
            tbNote.Margin = new Padding(4, 3, 4, 3);
            tbNote.Name = "tbNote";
            tbNote.Size = new System.Drawing.Size(549, 23);
            tbNote.TabIndex = 11;
            // 
            // tabConditions
            // 
            tabConditions.Controls.Add(ucServiceEndCondition);
            tabConditions.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabConditions.ImageOptions.SvgImage");
            tabConditions.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            tabConditions.Margin = new Padding(4, 3, 4, 3);
            tabConditions.Name = "tabConditions";
            tabConditions.Size = new System.Drawing.Size(854, 293);
            tabConditions.Text = "Conditions";
            // 
            // ucServiceEndCondition
            // 
            ucServiceEndCondition.Dock = DockStyle.Fill;
            ucServiceEndCondition.Location = new System.Drawing.Point(0, 0);
            ucServiceEndCondition.Margin = new Padding(5, 5, 5, 5);
            ucServiceEndCondition.Name = "ucServiceEndCondition";
            ucServiceEndCondition.Size = new System.Drawing.Size(854, 293);
            ucServiceEndCondition.TabIndex = 0;
            // 
            // gridView1
            // 
            gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            gridView3.Name = "gridView3";
            // 
            // gridView4
            // 
            gridView4.Name = "gridView4";
            // 
            // TabControl
            // 
            TabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TabControl.Location = new System.Drawing.Point(0, 284);
            TabControl.Margin = new Padding(4, 3, 4, 3);
            TabControl.Name = "TabControl";
            TabControl.SelectedTabPage = tabConditions;
            TabControl.Size = new System.Drawing.Size(856, 321);
            TabControl.TabIndex = 163;
            TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabConditions, tabPageLinks, tabDeductedVacations });
            TabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(TabControl_SelectedPageChanged);
            // 
            // tabPageLinks
            // 
            tabPageLinks.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPageLinks.ImageOptions.SvgImage");
            tabPageLinks.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            tabPageLinks.Margin = new Padding(4, 3, 4, 3);
            tabPageLinks.Name = "tabPageLinks";
            tabPageLinks.Size = new System.Drawing.Size(854, 293);
            tabPageLinks.Text = "Attachments";
            // 
            // tabDeductedVacations
            // 
            tabDeductedVacations.Controls.Add(gcVacationsDeducted);
            tabDeductedVacations.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabDeductedVacations.ImageOptions.SvgImage");
            tabDeductedVacations.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            tabDeductedVacations.Margin = new Padding(4, 3, 4, 3);
            tabDeductedVacations.Name = "tabDeductedVacations";
            tabDeductedVacations.Size = new System.Drawing.Size(854, 293);
            tabDeductedVacations.Text = "Deducted Vacations";
            // 
            // gcVacationsDeducted
            // 
            gcVacationsDeducted.Dock = DockStyle.Fill;
            gcVacationsDeducted.EmbeddedNavigator.Margin = new Padding(4, 3, 4, 3);
            gcVacationsDeducted.Location = new System.Drawing.Point(0, 0);
            gcVacationsDeducted.MainView = gvVacationsDeducted;
            gcVacationsDeducted.Margin = new Padding(4, 3, 4, 3);
            gcVacationsDeducted.Name = "gcVacationsDeducted";
            gcVacationsDeducted.Size = new System.Drawing.Size(854, 293);
            gcVacationsDeducted.TabIndex = 14;
            gcVacationsDeducted.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvVacationsDeducted });
            // 
            // gvVacationsDeducted
            // 
            gvVacationsDeducted.DetailHeight = 404;
            gvVacationsDeducted.GridControl = gcVacationsDeducted;
            gvVacationsDeducted.Name = "gvVacationsDeducted";
            gvVacationsDeducted.OptionsEditForm.PopupEditFormWidth = 933;
            // 
            // tsServiceEnd
            // 
            tsServiceEnd.Location = new System.Drawing.Point(0, 0);
            tsServiceEnd.Name = "tsServiceEnd";
            tsServiceEnd.Size = new System.Drawing.Size(856, 38);
            tsServiceEnd.TabIndex = 172;
            tsServiceEnd.tb_KeyDown = null;
            tsServiceEnd.Text = "winToolStripItm1";
            tsServiceEnd.ItemClicked += new ToolStripItemClickedEventHandler(tsServiceEnd_ItemClicked);
            // 
            // tbJoiningDate
            // 
            tbJoiningDate.DecmailRound = 2;
            tbJoiningDate.DelayedTextChangedTimeout = 0;
            tbJoiningDate.IsDecmailRound = false;
            tbJoiningDate.Label = "Joining Date";
            tbJoiningDate.LabelArabic = "تاريخ الانضمام";
            tbJoiningDate.Location = new System.Drawing.Point(102, 137);
            tbJoiningDate.Margin = new Padding(4, 3, 4, 3);
            tbJoiningDate.Name = "tbJoiningDate";
            tbJoiningDate.ReadOnly = true;
            tbJoiningDate.Size = new System.Drawing.Size(192, 23);
            tbJoiningDate.TabIndex = 181;
            // 
            // tbWorkingDays_Words
            // 
            tbWorkingDays_Words.DecmailRound = 2;
            tbWorkingDays_Words.DelayedTextChangedTimeout = 0;
            tbWorkingDays_Words.IsDecmailRound = false;
            tbWorkingDays_Words.Label = "Working Days";
            tbWorkingDays_Words.LabelArabic = "أيام العمل";
            tbWorkingDays_Words.Location = new System.Drawing.Point(458, 137);
            tbWorkingDays_Words.Margin = new Padding(4, 3, 4, 3);
            tbWorkingDays_Words.Name = "tbWorkingDays_Words";
            tbWorkingDays_Words.ReadOnly = true;
            tbWorkingDays_Words.Size = new System.Drawing.Size(192, 23);
            tbWorkingDays_Words.TabIndex = 181;
            // 
            // tbWorkingDays
            // 
            tbWorkingDays.DecmailRound = 2;
            tbWorkingDays.DelayedTextChangedTimeout = 0;
            tbWorkingDays.IsDecmailRound = false;
            tbWorkingDays.Label = "Working Days";
            tbWorkingDays.LabelArabic = "أيام العمل";
            tbWorkingDays.Location = new System.Drawing.Point(102, 167);
            tbWorkingDays.Margin = new Padding(4, 3, 4, 3);
            tbWorkingDays.Name = "tbWorkingDays";
            tbWorkingDays.ReadOnly = true;
            tbWorkingDays.Size = new System.Drawing.Size(192, 23);
            tbWorkingDays.TabIndex = 181;
            // 
            // tbDeductedVacationDays
            // 
            tbDeductedVacationDays.DecmailRound = 2;
            tbDeductedVacationDays.DelayedTextChangedTimeout = 0;
            tbDeductedVacationDays.IsDecmailRound = false;
            tbDeductedVacationDays.Label = "Deducted Days";
            tbDeductedVacationDays.LabelArabic = "الأيام المقتطعة";
            tbDeductedVacationDays.Location = new System.Drawing.Point(102, 195);
            tbDeductedVacationDays.Margin = new Padding(4, 3, 4, 3);
            tbDeductedVacationDays.Name = "tbDeductedVacationDays";
            tbDeductedVacationDays.ReadOnly = true;
            tbDeductedVacationDays.Size = new System.Drawing.Size(192, 23);
            tbDeductedVacationDays.TabIndex = 181;
            // 
            // tbWorkingDaysBalance
            // 
            tbWorkingDaysBalance.DecmailRound = 2;
            tbWorkingDaysBalance.DelayedTextChangedTimeout = 0;
            tbWorkingDaysBalance.IsDecmailRound = false;
            tbWorkingDaysBalance.Label = "Days Balance";
            tbWorkingDaysBalance.LabelArabic = "رصيد الأيام";
            tbWorkingDaysBalance.Location = new System.Drawing.Point(458, 195);
            tbWorkingDaysBalance.Margin = new Padding(4, 3, 4, 3);
            tbWorkingDaysBalance.Name = "tbWorkingDaysBalance";
            tbWorkingDaysBalance.ReadOnly = true;
            tbWorkingDaysBalance.Size = new System.Drawing.Size(192, 23);
            tbWorkingDaysBalance.TabIndex = 181;
            // 
            // dtServiceEndDate
            // 
            dtServiceEndDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            dtServiceEndDate.EditValue = new DateTime(2024, 10, 4, 16, 9, 34, 740);
            dtServiceEndDate.Label = "Service End";
            dtServiceEndDate.LabelArabic = "انتهاء الخدمة";
            dtServiceEndDate.Location = new System.Drawing.Point(458, 110);
            dtServiceEndDate.Margin = new Padding(4, 3, 4, 3);
            dtServiceEndDate.Name = "dtServiceEndDate";
            dtServiceEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtServiceEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtServiceEndDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtServiceEndDate.Properties.MaskSettings.Set("mask", "d");
            dtServiceEndDate.Properties.UseMaskAsDisplayFormat = true;
            dtServiceEndDate.Size = new System.Drawing.Size(192, 20);
            dtServiceEndDate.TabIndex = 197;
            dtServiceEndDate.EditValueChanged += new EventHandler(dtServiceEndDate_ValueChanged);
            // 
            // dtTransactionDate
            // 
            dtTransactionDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            dtTransactionDate.EditValue = new DateTime(2024, 10, 4, 16, 9, 34, 745);
            dtTransactionDate.Label = "Transaction Date";
            dtTransactionDate.LabelArabic = "تاريخ الحركة";
            dtTransactionDate.Location = new System.Drawing.Point(458, 54);
            dtTransactionDate.Margin = new Padding(4, 3, 4, 3);
            dtTransactionDate.Name = "dtTransactionDate";
            dtTransactionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtTransactionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtTransactionDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtTransactionDate.Properties.MaskSettings.Set("mask", "d");
            dtTransactionDate.Properties.UseMaskAsDisplayFormat = true;
            dtTransactionDate.Size = new System.Drawing.Size(192, 20);
            dtTransactionDate.TabIndex = 199;
            // 
            // dtSubmissionDate
            // 
            dtSubmissionDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            dtSubmissionDate.EditValue = new DateTime(2024, 10, 4, 16, 9, 34, 749);
            dtSubmissionDate.Label = "Submission Date";
            dtSubmissionDate.LabelArabic = "تاريخ التقديم";
            dtSubmissionDate.Location = new System.Drawing.Point(458, 82);
            dtSubmissionDate.Margin = new Padding(4, 3, 4, 3);
            dtSubmissionDate.Name = "dtSubmissionDate";
            dtSubmissionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtSubmissionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtSubmissionDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtSubmissionDate.Properties.MaskSettings.Set("mask", "d");
            dtSubmissionDate.Properties.UseMaskAsDisplayFormat = true;
            dtSubmissionDate.Size = new System.Drawing.Size(192, 20);
            dtSubmissionDate.TabIndex = 201;
            // 
            // stbEmployee
            // 
            stbEmployee.Label = "Employee";
            stbEmployee.LabelArabic = "الموظف";
            stbEmployee.Location = new System.Drawing.Point(102, 110);
            stbEmployee.Margin = new Padding(4, 3, 4, 3);
            stbEmployee.Name = "stbEmployee";
            stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbEmployee.Size = new System.Drawing.Size(192, 20);
            stbEmployee.TabIndex = 217;
            stbEmployee.SelectClick += new EventHandler(stbEmployee_SelectClick);
            // 
            // stbStatus
            // 
            stbStatus.Label = "Status";
            stbStatus.LabelArabic = "الحالة";
            stbStatus.Location = new System.Drawing.Point(458, 167);
            stbStatus.Margin = new Padding(4, 3, 4, 3);
            stbStatus.Name = "stbStatus";
            stbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbStatus.Size = new System.Drawing.Size(192, 20);
            stbStatus.TabIndex = 218;
            stbStatus.SelectClick += new EventHandler(stbStatus_SelectClick);
            // 
            // tbAmount
            // 
            tbAmount.DecmailRound = 0;
            tbAmount.DelayedTextChangedTimeout = 0;
            tbAmount.IsDecmailRound = false;
            tbAmount.Label = "Amount";
            tbAmount.LabelArabic = "المبلغ";
            tbAmount.Location = new System.Drawing.Point(102, 225);
            tbAmount.Margin = new Padding(4, 3, 4, 3);
            tbAmount.Name = "tbAmount";
            tbAmount.ReadOnly = true;
            tbAmount.Size = new System.Drawing.Size(192, 23);
            tbAmount.TabIndex = 232;
            // 
            // frmEmployeeServiceEnd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(856, 606);
            Controls.Add(tbAmount);
            Controls.Add(stbStatus);
            Controls.Add(stbEmployee);
            Controls.Add(dtSubmissionDate);
            Controls.Add(dtTransactionDate);
            Controls.Add(dtServiceEndDate);
            Controls.Add(tbWorkingDaysBalance);
            Controls.Add(tbDeductedVacationDays);
            Controls.Add(tbWorkingDays);
            Controls.Add(tbWorkingDays_Words);
            Controls.Add(tbJoiningDate);
            Controls.Add(tsServiceEnd);
            Controls.Add(TabControl);
            Controls.Add(tbCode);
            Controls.Add(tbNumber);
            Controls.Add(tbNote);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(2);
            Name = "frmEmployeeServiceEnd";
            Text = "Employee End of Service";
            Load += new EventHandler(frmEmployeeServiceEnd_Load);
            tabConditions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)TabControl).EndInit();
            TabControl.ResumeLayout(false);
            tabDeductedVacations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcVacationsDeducted).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvVacationsDeducted).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtServiceEndDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtServiceEndDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtTransactionDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtTransactionDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtSubmissionDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtSubmissionDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbEmployee.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbStatus.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
