/*
 * Edits one recurring schedule in a modal dialog and previews the tasks it generates in a grid.
 * ShowScheduleRecurring puts the caller's schedule into AppHelper.ScheduleRecurring and opens the
 * form. On Load the grid columns are built, beginEdit binds that shared instance, saves a copy of
 * its values and fills the controls, and a first generation runs. Later user edits and the Calc
 * button send the control values back through endEdit, ask ScheduleRecurringFDM for tasks, and
 * merge the result into the list the grid shows. Add publishes the schedule, Delete clears the
 * shared reference, and any other close puts the saved values back in OnFormClosed.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.FixedAsset;
using DevExpress.XtraEditors;
using FDM.Commons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using WinControls.DevExpressControls;

namespace AppServer.Commons {
    /// <summary>
    /// Dialog that edits one shared ScheduleRecurringVO held in AppHelper.ScheduleRecurring and
    /// previews its generated tasks in the grid. Callers open it through ShowScheduleRecurring and
    /// read the result from ScheduleRecurring or AppHelper.ScheduleRecurring.
    /// </summary>
    public class frmScheduleRecurring : AppFormBase {
        /// <summary>
        /// setObjectType replaces this instance with the shared one during Load, before any control
        /// reads it.
        /// </summary>
        private ScheduleRecurringVO _scheduleRecurring = new ScheduleRecurringVO();
        /// <summary>
        /// Turns the current schedule into its list of tasks each time createTaskRecurring runs.
        /// </summary>
        private ScheduleRecurringFDM _fdm = new ScheduleRecurringFDM();
        /// <summary>
        /// Grid height set when OneTime is chosen; the Weekly, Monthly and Yearly layouts add their
        /// own extra height to it.
        /// </summary>
        private int panelGridHeight;
        private Guid _scheduleRecurringId;
        // The caller's schedule and a copy of its values, put back when the dialog closes without Add.
        private ScheduleRecurringVO _callerScheduleRecurring;
        private ScheduleRecurringVO _savedScheduleRecurring = new ScheduleRecurringVO();

        /// <summary>
        /// Stays null until Add is pressed, and OnFormClosed uses that null to tell a confirmed
        /// dialog from a cancelled one.
        /// </summary>
        public ScheduleRecurringVO ScheduleRecurring;
        /// <summary>
        /// Shown in tbAmount on load; a stored schedule's own Amount is not what the text box
        /// shows.
        /// </summary>
        public decimal Amount;
        /// <summary>
        /// Set by ShowScheduleRecurring; createGrid reads it to show or hide the Amount and
        /// ChequeNumber grid columns.
        /// </summary>
        private bool _isChequeNumber;
        /// <summary>
        /// Set by ShowScheduleRecurring; showChequeOption reads it to choose between the cheque
        /// inputs and the IsDone column.
        /// </summary>
        private bool _showChequeOption;
        /// <summary>
        /// Copied into the schedule's Currency before each generation; it is whatever the caller
        /// assigned, or null.
        /// </summary>
        public CurrencyVO CurrentCurrency;

        private System.ComponentModel.IContainer components;
        private WinTextBox tbEvery;
        private System.Windows.Forms.Panel panelWeekly;
        private System.Windows.Forms.Panel panelMonthly;
        private System.Windows.Forms.Panel panelYearly;
        private WinTextBox tbOccurrenceNumber;
        private WinCheckBox cbMonday;
        private WinCheckBox cbSaturday;
        private WinCheckBox cbFriday;
        private WinCheckBox cbWednesday;
        private WinCheckBox cbSunday;
        private WinCheckBox cbThursday;
        private WinCheckBox cbTuesday;
        private WinTextBox tbMonthlyOnDay;
        private System.Windows.Forms.Panel panelGrid;
        private DevExpress.XtraGrid.GridControl gcRecurringTasks;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecurringTasks;
        private SimpleButton btnDeleteRecurringTask;
        private SimpleButton btnAddRecurringTask;
        private SimpleButton btnCalc;
        private WinTextBox tbAmount;
        private WinTextBox tbFromNo;
        private DevDateEdit dtStartDate;
        private DevDateEdit dtYearlyOnMonth;
        private WinButtonEdit stbBank;
        private WinLookUpEdit cbMonthlyStartType;
        private WinLookUpEdit cbKinds;

        public frmScheduleRecurring() {
            InitializeComponent();
        }

        /// <summary>
        /// Because the handler is async void, an exception could not reach the caller, so the catch
        /// shows it on this form.
        /// </summary>
        private async void frmScheduleRecurring_Load(object sender, EventArgs e) {
            try {
                // The columns must exist before beginEdit, because showChequeOption looks up the
                // "IsDone" column by name.
                createGrid();

                await beginEdit();
            } catch (Exception ex) {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task beginEdit() {

            showChequeOption();

            // This replaces _scheduleRecurring, so it must run before any control is filled from
            // it.
            setObjectType();

            // The list is filled before EditValue is set so the value has an item to match; a
            // changed EditValue fires cbKinds_SelectedIndexChanged, which lays out the panel for
            // the stored kind.
            this.cbKinds.DataSourceEnum(typeof(ScheduleRecurringVO.Kinds));
            this.cbKinds.EditValue = this._scheduleRecurring.Kind;
            this.tbEvery.Text = this._scheduleRecurring.Every.ToString();
            this.dtStartDate.DateTime = this._scheduleRecurring.StartDate;
            this.tbOccurrenceNumber.Text = this._scheduleRecurring.OccurrenceNumber.ToString();
            this.cbMonday.Checked = this._scheduleRecurring.Monday;
            this.cbTuesday.Checked = this._scheduleRecurring.Tuesday;
            this.cbWednesday.Checked = this._scheduleRecurring.Wednesday;
            this.cbThursday.Checked = this._scheduleRecurring.Thursday;
            this.cbFriday.Checked = this._scheduleRecurring.Friday;
            this.cbSaturday.Checked = this._scheduleRecurring.Saturday;
            this.cbSunday.Checked = this._scheduleRecurring.Sunday;
            this.tbMonthlyOnDay.Text = this._scheduleRecurring.MonthlyOnDay.ToString();
            this.cbMonthlyStartType.DataSourceEnum(typeof(ScheduleRecurringVO.MonthlyStartTypes));
            this.cbMonthlyStartType.EditValue = this._scheduleRecurring.MonthlyStartType;
            this.dtYearlyOnMonth.DateTime = this._scheduleRecurring.YearlyOnDate;
            // The grid first shows the stored list in its own order; createTaskRecurring then
            // rebinds it to the merged, date-sorted list.
            this.gcRecurringTasks.DataSource = this._scheduleRecurring.RecurringTasks;
            this.tbAmount.Text = AppHelper.ConvertToString(Amount);
            this.tbFromNo.Text = this._scheduleRecurring.ChequeNumber;
            await createTaskRecurring();
        }


        private void showChequeOption() {

            // Bank, Amount and From No appear only in cheque mode. The IsDone column is hidden in
            // that mode instead.
            if (!_showChequeOption) {
                stbBank.Visible = false;
                tbFromNo.Visible = false;
                tbAmount.Visible = false;
            }

            if (_showChequeOption) {
                gvRecurringTasks.Columns["IsDone"].Visible = false;
            }

        }

        private void endEdit() {
            try {

                // A null EditValue makes this unboxing cast throw before any field is written, so
                // the whole schedule keeps its previous values.
                this._scheduleRecurring.Kind = (ScheduleRecurringVO.Kinds)this.cbKinds.EditValue;
                this._scheduleRecurring.Amount = Amount;
                this._scheduleRecurring.ChequeNumber = this.tbFromNo.Text;
                // Convert.ToInt16 throws on empty or non-numeric text, and on values outside
                // -32768..32767.
                this._scheduleRecurring.Every = Convert.ToInt16(this.tbEvery.Text);
                this._scheduleRecurring.StartDate = this.dtStartDate.DateTime;
                // Same Int16 limits as Every: text such as 40000 throws here, and the weekday
                // flags, MonthlyOnDay, MonthlyStartType and YearlyOnDate are not written.
                this._scheduleRecurring.OccurrenceNumber = Convert.ToInt16(this.tbOccurrenceNumber.Text);
                this._scheduleRecurring.Monday = this.cbMonday.Checked;
                this._scheduleRecurring.Tuesday = this.cbTuesday.Checked;
                this._scheduleRecurring.Wednesday = this.cbWednesday.Checked;
                this._scheduleRecurring.Thursday = this.cbThursday.Checked;
                this._scheduleRecurring.Friday = this.cbFriday.Checked;
                this._scheduleRecurring.Saturday = this.cbSaturday.Checked;
                this._scheduleRecurring.Sunday = this.cbSunday.Checked;
                // Empty text keeps the previous MonthlyOnDay.
                if (!string.IsNullOrEmpty(this.tbMonthlyOnDay.Text)) {
                    this._scheduleRecurring.MonthlyOnDay = Convert.ToInt16(this.tbMonthlyOnDay.Text);
                }

                // A null selection keeps the previous MonthlyStartType.
                if (cbMonthlyStartType.EditValue != null) {
                    this._scheduleRecurring.MonthlyStartType = (ScheduleRecurringVO.MonthlyStartTypes)this.cbMonthlyStartType.EditValue;
                }

                this._scheduleRecurring.YearlyOnDate = (DateTime)this.dtYearlyOnMonth.DateTime;
            } catch (Exception ex) {
                AppHelper.ShowException(this, ex);
            }
        }
        private void setObjectType() {
            _callerScheduleRecurring = AppHelper.ScheduleRecurring;
            if (AppHelper.ScheduleRecurring == null) {
                AppHelper.ScheduleRecurring = new ScheduleRecurringVO();
            }
            // From here on, every edit writes straight into the shared instance. Closing the
            // dialog without Add puts its saved values back (OnFormClosed).
            this._scheduleRecurring = AppHelper.ScheduleRecurring;
            // Property values are copied, not objects, so reference-typed properties such as
            // RecurringTasks are shared by both instances; the restore works because
            // createTaskRecurring assigns a new list rather than changing the old one.
            copyScheduleRecurring(_scheduleRecurring, _savedScheduleRecurring);

            // currentObj is tested against three types in turn; a null value or any other type
            // attaches nothing and leaves the schedule's existing links as they are.
            if (currentObj is FixedAssetVO) {
                _scheduleRecurring.FixedAsset = (FixedAssetVO)currentObj;
            } else if (currentObj is AmortizationVO) {
                _scheduleRecurring.Amortization = (AmortizationVO)currentObj;
            } else if (currentObj is VoucherVO) {
                _scheduleRecurring.EntryVoucher = (VoucherVO)currentObj;
            }

        }

        /// <summary>
        /// Each column's Name equals its FieldName, so the lookups by name in the caption block
        /// below and in showChequeOption find it. TaskDate is the only column left editable.
        /// </summary>
        private void createGrid() {
            var columns = new DevExpress.XtraGrid.Columns.GridColumn();
            columns.VisibleIndex = 1;
            columns.Name = "TaskNumber";
            columns.FieldName = "TaskNumber";
            columns.OptionsColumn.AllowEdit = false;
            this.gvRecurringTasks.Columns.Add(columns);

            columns = new DevExpress.XtraGrid.Columns.GridColumn();
            columns.VisibleIndex = 1;
            columns.Name = "TaskDate";
            columns.FieldName = "TaskDate";
            this.gvRecurringTasks.Columns.Add(columns);

            columns = new DevExpress.XtraGrid.Columns.GridColumn();
            columns.VisibleIndex = 3;
            columns.Name = "IsDone";
            columns.FieldName = "IsDone";
            columns.OptionsColumn.AllowEdit = false;
            this.gvRecurringTasks.Columns.Add(columns);

            columns = new DevExpress.XtraGrid.Columns.GridColumn();
            columns.VisibleIndex = 4;
            columns.Name = "Amount";
            columns.FieldName = "Amount";
            columns.OptionsColumn.AllowEdit = false;
            // The Amount and ChequeNumber columns show only when isChequeNumber was passed to
            // ShowScheduleRecurring.
            columns.Visible = _isChequeNumber;
            columns.Caption = HelperName.Amount;
            columns.AddDisplayFormat_HideZeroShowNegative();
            this.gvRecurringTasks.Columns.Add(columns);

            columns = new DevExpress.XtraGrid.Columns.GridColumn();
            columns.VisibleIndex = 5;
            columns.Name = "ChequeNumber";
            columns.FieldName = "ChequeNumber";
            columns.OptionsColumn.AllowEdit = false;
            columns.Caption = HelperName.Number;
            columns.Visible = _isChequeNumber;
            this.gvRecurringTasks.Columns.Add(columns);

            // The three base columns get English captions unless the app is right-to-left, in
            // which case they get Arabic ones. Amount and ChequeNumber take HelperName captions
            // whatever the direction.
            if (!AppHelper.RightToLeft) {
                this.gvRecurringTasks.Columns["TaskDate"].Caption = "Date";
                this.gvRecurringTasks.Columns["TaskNumber"].Caption = "Number";
                this.gvRecurringTasks.Columns["IsDone"].Caption = "Is Done";
            } else {
                this.gvRecurringTasks.Columns["TaskDate"].Caption = "تاريخ";
                this.gvRecurringTasks.Columns["TaskNumber"].Caption = "رقم";
                this.gvRecurringTasks.Columns["IsDone"].Caption = "تم";
            }

            // Adds a filter row above the task rows so the preview can be narrowed by any column.
            this.gvRecurringTasks.OptionsView.ShowAutoFilterRow = true;
        }

        /// <summary>
        /// Each visible kind panel is moved to y = 114 and the grid is placed just below it. For
        /// example, with a form Height of 700, choosing OneTime sets panelGridHeight to 560, and
        /// then Weekly puts the grid at y = 199 with height 645. OneTime moves the grid but does
        /// not set its height, and a value matching none of the four checks leaves the layout
        /// unchanged.
        /// </summary>
        private void cbKinds_SelectedIndexChanged(object sender, EventArgs e) {
            if ((ScheduleRecurringVO.Kinds)this.cbKinds.EditValue == ScheduleRecurringVO.Kinds.OneTime) {
                panelMonthly.Visible = false;
                panelWeekly.Visible = false;
                panelYearly.Visible = false;
                panelGrid.Location = new System.Drawing.Point(0, 116);
                // The other kinds add to this value. It stays 0 until OneTime has been selected
                // once.
                panelGridHeight = Convert.ToInt32(this.Height * 0.8);
            }
            if ((ScheduleRecurringVO.Kinds)this.cbKinds.EditValue == ScheduleRecurringVO.Kinds.Weekly) {
                this.panelWeekly.Location = new System.Drawing.Point(0, 114);
                panelMonthly.Visible = false;
                panelWeekly.Visible = true;
                panelYearly.Visible = false;
                panelGrid.Location = new System.Drawing.Point(0, 114 + this.panelWeekly.Height);
                panelGrid.Height = panelGridHeight + this.panelWeekly.Height;
            }

            if ((ScheduleRecurringVO.Kinds)this.cbKinds.EditValue == ScheduleRecurringVO.Kinds.Monthly) {
                this.panelMonthly.Location = new System.Drawing.Point(0, 114);
                panelMonthly.Visible = true;
                panelWeekly.Visible = false;
                panelYearly.Visible = false;
                panelGrid.Location = new System.Drawing.Point(0, 114 + this.panelMonthly.Height);
                // With the designer heights, Monthly adds 85 * 1.7 = 144 and Yearly adds 28 * 5.5
                // = 154. Weekly adds the full 85.
                panelGrid.Height = panelGridHeight + (int)(this.panelWeekly.Height * 1.7);
            }
            if ((ScheduleRecurringVO.Kinds)this.cbKinds.EditValue == ScheduleRecurringVO.Kinds.Yarly) {
                this.panelYearly.Location = new System.Drawing.Point(0, 114);
                panelMonthly.Visible = false;
                panelWeekly.Visible = false;
                panelYearly.Visible = true;
                panelGrid.Location = new System.Drawing.Point(0, 114 + this.panelYearly.Height);
                panelGrid.Height = panelGridHeight + (int)(this.panelYearly.Height * 5.5);
            }
        }

        /// <summary>
        /// This handler is shared by the TextChanged events of Every, Occurrence No, Amount and
        /// From No, and by the Calc button. The focus test limits regeneration to user input, so
        /// the Text assignments in beginEdit do not fire it. beginEdit regenerates once at its end.
        /// </summary>
        private async void tbOccurrenceNumber_TextChanged(object sender, EventArgs e) {
            if (
                this.tbEvery.ContainsFocus ||
                this.tbOccurrenceNumber.ContainsFocus ||
                this.tbAmount.ContainsFocus ||
                this.tbFromNo.ContainsFocus ||
                this.btnCalc.ContainsFocus
            ) {

                await createTaskRecurring();
            }
        }

        private async Task createTaskRecurring() {
            try {
                // endEdit reports its own exceptions and returns normally. If Every or Occurrence
                // No cannot be parsed, generation still runs with the fields assigned before the
                // failure, and later fields keep their old values.
                endEdit();


                // This runs after endEdit, so the Amount text box wins over the Amount field that
                // endEdit copied in.
                _scheduleRecurring.Amount = this.tbAmount.Text.ToDecimal();
                // From No is written again after endEdit, so it is current even when endEdit
                // stopped before reaching its own ChequeNumber line.
                _scheduleRecurring.ChequeNumber = this.tbFromNo.Text;
                _scheduleRecurring.Currency = CurrentCurrency;
                var recurringTasksTmp = await _fdm.CreateTaskRecurring(_scheduleRecurring);
                // After setObjectType, _scheduleRecurring and AppHelper.ScheduleRecurring are the
                // same object. The new tasks are therefore merged with that object's current list,
                // and duplicates are dropped by the task type's own equality. A null current list
                // makes Union throw, and the catch below reports it.
                this._scheduleRecurring.RecurringTasks = recurringTasksTmp.Union(AppHelper.ScheduleRecurring.RecurringTasks).Distinct().ToList();
                // The grid is bound to a copy sorted by TaskDate, while the stored list keeps its
                // merged order.
                this.gcRecurringTasks.DataSource = _scheduleRecurring.RecurringTasks.OrderBy(o => o.TaskDate).ToList();
                // Redraws the view from the newly bound sorted list.
                this.gvRecurringTasks.RefreshData();
            } catch (Exception ex) {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Setting ScheduleRecurring to a non-null value is what makes OnFormClosed skip the
        /// restore, so the edits are kept.
        /// </summary>
        private void btnAddRecurringTask_Click(object sender, EventArgs e) {
            // The result is published in both places the caller may read.
            this.ScheduleRecurring = AppHelper.ScheduleRecurring = _scheduleRecurring;

            this.Close();
        }

        /// <summary>
        /// After this, AppHelper.ScheduleRecurring no longer equals _scheduleRecurring, so
        /// OnFormClosed skips the restore. Any edits already written into an instance the caller
        /// passed stay in that instance.
        /// </summary>
        private void btnDeleteRecurringTask_Click(object sender, EventArgs e) {
            // Clearing the shared schedule tells the caller that no schedule is kept.
            // ScheduleRecurring is left untouched.
            AppHelper.ScheduleRecurring = null;

            this.Close();
        }

        /// <summary>
        /// If the caller passed schedule S, setObjectType edited S itself, so the restore writes
        /// the saved values back into S and leaves the shared reference on S. If null was passed,
        /// the new instance is reset and the shared reference goes back to null.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e) {
            // Closed without Add or Delete: the caller gets back its schedule as it was.
            if (this.ScheduleRecurring == null && AppHelper.ScheduleRecurring == _scheduleRecurring) {
                copyScheduleRecurring(_savedScheduleRecurring, _scheduleRecurring);
                AppHelper.ScheduleRecurring = _callerScheduleRecurring;
            }
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Uses reflection to copy every public property declared on ScheduleRecurringVO itself;
        /// the DeclaringType filter skips inherited ones. Each copied property needs a setter, or
        /// SetValue throws.
        /// </summary>
        private static void copyScheduleRecurring(ScheduleRecurringVO from, ScheduleRecurringVO to) {
            foreach (var property in typeof(ScheduleRecurringVO).GetProperties().Where(o => o.DeclaringType == typeof(ScheduleRecurringVO))) {
                property.SetValue(to, property.GetValue(from));
            }
        }

        /// <summary>
        /// Passes every key straight to the base form's handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// In the designer, only Monday's CheckedChanged is wired to this handler.
        /// </summary>
        private void cbMonday_CheckedChanged(object sender, EventArgs e) {
            ChangeStatusDayOfWeek();

        }

        private void ChangeStatusDayOfWeek() {
        }

        private void stbBank_SelectClick(object sender, EventArgs e) {
            // A cancelled selection, or a result that is not a BankVO, leaves the current bank
            // unchanged.
            var bank = this.stbBank.ShowEntitySelect(Data.VO.Commons.SearchKinds.Banks) as BankVO;
            if (bank != null) {
                this.stbBank.Text = bank.Name;
                // The Tag keeps the selected BankVO next to the displayed name, and the schedule
                // receives the same object.
                this.stbBank.Tag = bank;
                this._scheduleRecurring.Bank = bank;
            }
        }

        /// <summary>
        /// createGrid, showChequeOption and setObjectType read these fields during Load, so all of
        /// them are assigned before OpenForm is called with true.
        /// </summary>
        public void ShowScheduleRecurring(Guid scheduleRecurringId, bool isChequeNumber = false, ScheduleRecurringVO previousScheduleRecurring = null, bool showChequeOption = false) {
            _scheduleRecurringId = scheduleRecurringId;
            // This must be set before OpenForm, because setObjectType reads it during Load. A null
            // value means a new schedule.
            AppHelper.ScheduleRecurring = previousScheduleRecurring;
            _isChequeNumber = isChequeNumber;
            _showChequeOption = showChequeOption;
            this.OpenForm(this, true);


        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the designer controls and wires their events. The TextChanged events
        /// of Every, Occurrence No, Amount and From No and the Calc click share one handler,
        /// cbKinds' EditValueChanged drives the panel layout, Monday's CheckedChanged and the bank
        /// selector have their own handlers, and Load starts editing.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScheduleRecurring));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tbEvery = new WinControls.WinTextBox(this.components);
            this.panelWeekly = new System.Windows.Forms.Panel();
            this.cbSaturday = new WinControls.WinCheckBox();
            this.cbFriday = new WinControls.WinCheckBox();
            this.cbWednesday = new WinControls.WinCheckBox();
            this.cbSunday = new WinControls.WinCheckBox();
            this.cbThursday = new WinControls.WinCheckBox();
            this.cbTuesday = new WinControls.WinCheckBox();
            this.cbMonday = new WinControls.WinCheckBox();
            this.panelMonthly = new System.Windows.Forms.Panel();
            this.cbMonthlyStartType = new WinControls.WinLookUpEdit();
            this.tbMonthlyOnDay = new WinControls.WinTextBox(this.components);
            this.panelYearly = new System.Windows.Forms.Panel();
            this.dtYearlyOnMonth = new WinControls.DevExpressControls.DevDateEdit();
            this.tbOccurrenceNumber = new WinControls.WinTextBox(this.components);
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gcRecurringTasks = new DevExpress.XtraGrid.GridControl();
            this.gvRecurringTasks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDeleteRecurringTask = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddRecurringTask = new DevExpress.XtraEditors.SimpleButton();
            this.btnCalc = new DevExpress.XtraEditors.SimpleButton();
            this.tbAmount = new WinControls.WinTextBox(this.components);
            this.tbFromNo = new WinControls.WinTextBox(this.components);
            this.dtStartDate = new WinControls.DevExpressControls.DevDateEdit();
            this.stbBank = new WinControls.WinButtonEdit();
            this.cbKinds = new WinControls.WinLookUpEdit();
            this.panelWeekly.SuspendLayout();
            this.panelMonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonthlyStartType.Properties)).BeginInit();
            this.panelYearly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtYearlyOnMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtYearlyOnMonth.Properties.CalendarTimeProperties)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRecurringTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecurringTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKinds.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbEvery
            // 
            this.tbEvery.DecmailRound = 2;
            this.tbEvery.DelayedTextChangedTimeout = 0;
            this.tbEvery.IsDecmailRound = false;
            this.tbEvery.Label = "Every";
            this.tbEvery.LabelArabic = "كرر كل";
            this.tbEvery.Location = new System.Drawing.Point(70, 102);
            this.tbEvery.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbEvery.Name = "tbEvery";
            this.tbEvery.Size = new System.Drawing.Size(151, 23);
            this.tbEvery.TabIndex = 3;
            this.tbEvery.TextChanged += new System.EventHandler(this.tbOccurrenceNumber_TextChanged);
            // 
            // panelWeekly
            // 
            this.panelWeekly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelWeekly.Controls.Add(this.cbSaturday);
            this.panelWeekly.Controls.Add(this.cbFriday);
            this.panelWeekly.Controls.Add(this.cbWednesday);
            this.panelWeekly.Controls.Add(this.cbSunday);
            this.panelWeekly.Controls.Add(this.cbThursday);
            this.panelWeekly.Controls.Add(this.cbTuesday);
            this.panelWeekly.Controls.Add(this.cbMonday);
            this.panelWeekly.Location = new System.Drawing.Point(0, 132);
            this.panelWeekly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelWeekly.Name = "panelWeekly";
            this.panelWeekly.Size = new System.Drawing.Size(913, 85);
            this.panelWeekly.TabIndex = 5;
            // 
            // cbSaturday
            // 
            this.cbSaturday.AutoSize = true;
            this.cbSaturday.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSaturday.IsLabelTop = false;
            this.cbSaturday.Label = "Saturday";
            this.cbSaturday.LabelArabic = "السبت";
            this.cbSaturday.Location = new System.Drawing.Point(600, 31);
            this.cbSaturday.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbSaturday.Name = "cbSaturday";
            this.cbSaturday.Size = new System.Drawing.Size(15, 14);
            this.cbSaturday.TabIndex = 0;
            this.cbSaturday.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSaturday.UseVisualStyleBackColor = true;
            // 
            // cbFriday
            // 
            this.cbFriday.AutoSize = true;
            this.cbFriday.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbFriday.IsLabelTop = false;
            this.cbFriday.Label = "Friday";
            this.cbFriday.LabelArabic = "الجمعة";
            this.cbFriday.Location = new System.Drawing.Point(370, 31);
            this.cbFriday.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbFriday.Name = "cbFriday";
            this.cbFriday.Size = new System.Drawing.Size(15, 14);
            this.cbFriday.TabIndex = 0;
            this.cbFriday.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbFriday.UseVisualStyleBackColor = true;
            // 
            // cbWednesday
            // 
            this.cbWednesday.AutoSize = true;
            this.cbWednesday.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbWednesday.IsLabelTop = false;
            this.cbWednesday.Label = "Wednesday";
            this.cbWednesday.LabelArabic = "الاربعاء";
            this.cbWednesday.Location = new System.Drawing.Point(600, 5);
            this.cbWednesday.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbWednesday.Name = "cbWednesday";
            this.cbWednesday.Size = new System.Drawing.Size(15, 14);
            this.cbWednesday.TabIndex = 0;
            this.cbWednesday.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbWednesday.UseVisualStyleBackColor = true;
            // 
            // cbSunday
            // 
            this.cbSunday.AutoSize = true;
            this.cbSunday.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSunday.IsLabelTop = false;
            this.cbSunday.Label = "Sunday";
            this.cbSunday.LabelArabic = "الاحد";
            this.cbSunday.Location = new System.Drawing.Point(96, 58);
            this.cbSunday.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbSunday.Name = "cbSunday";
            this.cbSunday.Size = new System.Drawing.Size(15, 14);
            this.cbSunday.TabIndex = 0;
            this.cbSunday.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSunday.UseVisualStyleBackColor = true;
            // 
            // cbThursday
            // 
            this.cbThursday.AutoSize = true;
            this.cbThursday.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbThursday.IsLabelTop = false;
            this.cbThursday.Label = "Thursday";
            this.cbThursday.LabelArabic = "الخميس";
            this.cbThursday.Location = new System.Drawing.Point(96, 31);
            this.cbThursday.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbThursday.Name = "cbThursday";
            this.cbThursday.Size = new System.Drawing.Size(15, 14);
            this.cbThursday.TabIndex = 0;
            this.cbThursday.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbThursday.UseVisualStyleBackColor = true;
            // 
            // cbTuesday
            // 
            this.cbTuesday.AutoSize = true;
            this.cbTuesday.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbTuesday.IsLabelTop = false;
            this.cbTuesday.Label = "Tuesday";
            this.cbTuesday.LabelArabic = "الثلاثاء";
            this.cbTuesday.Location = new System.Drawing.Point(370, 5);
            this.cbTuesday.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbTuesday.Name = "cbTuesday";
            this.cbTuesday.Size = new System.Drawing.Size(15, 14);
            this.cbTuesday.TabIndex = 0;
            this.cbTuesday.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbTuesday.UseVisualStyleBackColor = true;
            // 
            // cbMonday
            // 
            this.cbMonday.AutoSize = true;
            this.cbMonday.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbMonday.IsLabelTop = false;
            this.cbMonday.Label = "Monday";
            this.cbMonday.LabelArabic = "ألآثنين";
            this.cbMonday.Location = new System.Drawing.Point(96, 5);
            this.cbMonday.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbMonday.Name = "cbMonday";
            this.cbMonday.Size = new System.Drawing.Size(15, 14);
            this.cbMonday.TabIndex = 0;
            this.cbMonday.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbMonday.UseVisualStyleBackColor = true;
            this.cbMonday.CheckedChanged += new System.EventHandler(this.cbMonday_CheckedChanged);
            // 
            // panelMonthly
            // 
            this.panelMonthly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMonthly.Controls.Add(this.cbMonthlyStartType);
            this.panelMonthly.Controls.Add(this.tbMonthlyOnDay);
            this.panelMonthly.Location = new System.Drawing.Point(0, 224);
            this.panelMonthly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelMonthly.Name = "panelMonthly";
            this.panelMonthly.Size = new System.Drawing.Size(913, 28);
            this.panelMonthly.TabIndex = 5;
            // 
            // cbMonthlyStartType
            // 
            this.cbMonthlyStartType.IsFinancialYear = false;
            this.cbMonthlyStartType.IsTaxPeriod = false;
            this.cbMonthlyStartType.Label = "Start";
            this.cbMonthlyStartType.LabelArabic = "يبدأ";
            this.cbMonthlyStartType.Location = new System.Drawing.Point(398, 3);
            this.cbMonthlyStartType.Name = "cbMonthlyStartType";
            this.cbMonthlyStartType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbMonthlyStartType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMonthlyStartType.ShowUnselectedItem = false;
            this.cbMonthlyStartType.Size = new System.Drawing.Size(140, 20);
            this.cbMonthlyStartType.TabIndex = 5;
            // 
            // tbMonthlyOnDay
            // 
            this.tbMonthlyOnDay.DecmailRound = 2;
            this.tbMonthlyOnDay.DelayedTextChangedTimeout = 0;
            this.tbMonthlyOnDay.IsDecmailRound = false;
            this.tbMonthlyOnDay.Label = "On Day";
            this.tbMonthlyOnDay.LabelArabic = "يوم";
            this.tbMonthlyOnDay.Location = new System.Drawing.Point(96, 2);
            this.tbMonthlyOnDay.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMonthlyOnDay.Name = "tbMonthlyOnDay";
            this.tbMonthlyOnDay.Size = new System.Drawing.Size(140, 23);
            this.tbMonthlyOnDay.TabIndex = 0;
            // 
            // panelYearly
            // 
            this.panelYearly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelYearly.Controls.Add(this.dtYearlyOnMonth);
            this.panelYearly.Location = new System.Drawing.Point(1, 273);
            this.panelYearly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelYearly.Name = "panelYearly";
            this.panelYearly.Size = new System.Drawing.Size(913, 28);
            this.panelYearly.TabIndex = 5;
            // 
            // dtYearlyOnMonth
            // 
            this.dtYearlyOnMonth.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtYearlyOnMonth.EditValue = new System.DateTime(2024, 9, 6, 16, 48, 1, 772);
            this.dtYearlyOnMonth.Label = "On Date";
            this.dtYearlyOnMonth.LabelArabic = "بتاريخ";
            this.dtYearlyOnMonth.Location = new System.Drawing.Point(94, 3);
            this.dtYearlyOnMonth.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtYearlyOnMonth.Name = "dtYearlyOnMonth";
            this.dtYearlyOnMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtYearlyOnMonth.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtYearlyOnMonth.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtYearlyOnMonth.Properties.MaskSettings.Set("mask", "d");
            this.dtYearlyOnMonth.Properties.UseMaskAsDisplayFormat = true;
            this.dtYearlyOnMonth.Size = new System.Drawing.Size(141, 20);
            this.dtYearlyOnMonth.TabIndex = 4;
            // 
            // tbOccurrenceNumber
            // 
            this.tbOccurrenceNumber.DecmailRound = 2;
            this.tbOccurrenceNumber.DelayedTextChangedTimeout = 0;
            this.tbOccurrenceNumber.IsDecmailRound = false;
            this.tbOccurrenceNumber.Label = "Occurrence No";
            this.tbOccurrenceNumber.LabelArabic = "تكرار";
            this.tbOccurrenceNumber.Location = new System.Drawing.Point(372, 100);
            this.tbOccurrenceNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbOccurrenceNumber.Name = "tbOccurrenceNumber";
            this.tbOccurrenceNumber.Size = new System.Drawing.Size(151, 23);
            this.tbOccurrenceNumber.TabIndex = 3;
            this.tbOccurrenceNumber.TextChanged += new System.EventHandler(this.tbOccurrenceNumber_TextChanged);
            // 
            // panelGrid
            // 
            this.panelGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGrid.Controls.Add(this.gcRecurringTasks);
            this.panelGrid.Location = new System.Drawing.Point(0, 308);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(913, 387);
            this.panelGrid.TabIndex = 337;
            // 
            // gcRecurringTasks
            // 
            this.gcRecurringTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRecurringTasks.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcRecurringTasks.Location = new System.Drawing.Point(0, 0);
            this.gcRecurringTasks.MainView = this.gvRecurringTasks;
            this.gcRecurringTasks.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcRecurringTasks.Name = "gcRecurringTasks";
            this.gcRecurringTasks.Size = new System.Drawing.Size(913, 387);
            this.gcRecurringTasks.TabIndex = 0;
            this.gcRecurringTasks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecurringTasks});
            // 
            // gvRecurringTasks
            // 
            this.gvRecurringTasks.DetailHeight = 404;
            this.gvRecurringTasks.GridControl = this.gcRecurringTasks;
            this.gvRecurringTasks.Name = "gvRecurringTasks";
            this.gvRecurringTasks.OptionsEditForm.PopupEditFormWidth = 933;
            // 
            // btnDeleteRecurringTask
            // 
            this.btnDeleteRecurringTask.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteRecurringTask.ImageOptions.Image")));
            this.btnDeleteRecurringTask.Location = new System.Drawing.Point(2, 1);
            this.btnDeleteRecurringTask.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnDeleteRecurringTask.Name = "btnDeleteRecurringTask";
            this.btnDeleteRecurringTask.Size = new System.Drawing.Size(44, 40);
            this.btnDeleteRecurringTask.TabIndex = 354;
            this.btnDeleteRecurringTask.Click += new System.EventHandler(this.btnDeleteRecurringTask_Click);
            // 
            // btnAddRecurringTask
            // 
            this.btnAddRecurringTask.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRecurringTask.ImageOptions.Image")));
            this.btnAddRecurringTask.Location = new System.Drawing.Point(48, 1);
            this.btnAddRecurringTask.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAddRecurringTask.Name = "btnAddRecurringTask";
            this.btnAddRecurringTask.Size = new System.Drawing.Size(44, 40);
            this.btnAddRecurringTask.TabIndex = 355;
            this.btnAddRecurringTask.Click += new System.EventHandler(this.btnAddRecurringTask_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCalc.ImageOptions.Image")));
            this.btnCalc.Location = new System.Drawing.Point(96, 1);
            this.btnCalc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(44, 40);
            this.btnCalc.TabIndex = 355;
            this.btnCalc.Click += new System.EventHandler(this.tbOccurrenceNumber_TextChanged);
            // 
            // tbAmount
            // 
            this.tbAmount.DecmailRound = 2;
            this.tbAmount.DelayedTextChangedTimeout = 0;
            this.tbAmount.IsDecmailRound = false;
            this.tbAmount.Label = "Amount";
            this.tbAmount.LabelArabic = "المبلغ";
            this.tbAmount.Location = new System.Drawing.Point(668, 67);
            this.tbAmount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.Size = new System.Drawing.Size(140, 23);
            this.tbAmount.TabIndex = 3;
            this.tbAmount.TextChanged += new System.EventHandler(this.tbOccurrenceNumber_TextChanged);
            // 
            // tbFromNo
            // 
            this.tbFromNo.DecmailRound = 2;
            this.tbFromNo.DelayedTextChangedTimeout = 0;
            this.tbFromNo.IsDecmailRound = false;
            this.tbFromNo.Label = "From No";
            this.tbFromNo.LabelArabic = "من رقم";
            this.tbFromNo.Location = new System.Drawing.Point(668, 98);
            this.tbFromNo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbFromNo.Name = "tbFromNo";
            this.tbFromNo.Size = new System.Drawing.Size(140, 23);
            this.tbFromNo.TabIndex = 3;
            this.tbFromNo.TextChanged += new System.EventHandler(this.tbOccurrenceNumber_TextChanged);
            // 
            // dtStartDate
            // 
            this.dtStartDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtStartDate.EditValue = new System.DateTime(2024, 9, 6, 16, 48, 1, 839);
            this.dtStartDate.Label = "Start on";
            this.dtStartDate.LabelArabic = "إبدأ من";
            this.dtStartDate.Location = new System.Drawing.Point(372, 69);
            this.dtStartDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtStartDate.Properties.MaskSettings.Set("mask", "d");
            this.dtStartDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtStartDate.Size = new System.Drawing.Size(152, 20);
            this.dtStartDate.TabIndex = 372;
            // 
            // stbBank
            // 
            this.stbBank.Label = "Bank";
            this.stbBank.LabelArabic = "البنك";
            this.stbBank.Location = new System.Drawing.Point(668, 37);
            this.stbBank.Name = "stbBank";
            this.stbBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBank.Size = new System.Drawing.Size(140, 20);
            this.stbBank.TabIndex = 381;
            this.stbBank.SelectClick += new System.EventHandler(this.stbBank_SelectClick);
            // 
            // cbKinds
            // 
            this.cbKinds.IsFinancialYear = false;
            this.cbKinds.IsTaxPeriod = false;
            this.cbKinds.Label = "Kind";
            this.cbKinds.LabelArabic = "النوع";
            this.cbKinds.Location = new System.Drawing.Point(70, 69);
            this.cbKinds.Name = "cbKinds";
            this.cbKinds.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbKinds.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKinds.ShowUnselectedItem = false;
            this.cbKinds.Size = new System.Drawing.Size(151, 20);
            this.cbKinds.TabIndex = 389;
            this.cbKinds.EditValueChanged += new System.EventHandler(this.cbKinds_SelectedIndexChanged);
            // 
            // frmScheduleRecurring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 698);
            this.Controls.Add(this.cbKinds);
            this.Controls.Add(this.stbBank);
            this.Controls.Add(this.dtStartDate);
            this.Controls.Add(this.btnDeleteRecurringTask);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.btnAddRecurringTask);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelYearly);
            this.Controls.Add(this.panelMonthly);
            this.Controls.Add(this.panelWeekly);
            this.Controls.Add(this.tbFromNo);
            this.Controls.Add(this.tbOccurrenceNumber);
            this.Controls.Add(this.tbAmount);
            this.Controls.Add(this.tbEvery);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmScheduleRecurring";
            this.Text = "Schedule Recurring";
            this.Load += new System.EventHandler(this.frmScheduleRecurring_Load);
            this.panelWeekly.ResumeLayout(false);
            this.panelWeekly.PerformLayout();
            this.panelMonthly.ResumeLayout(false);
            this.panelMonthly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonthlyStartType.Properties)).EndInit();
            this.panelYearly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtYearlyOnMonth.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtYearlyOnMonth.Properties)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRecurringTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecurringTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKinds.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
