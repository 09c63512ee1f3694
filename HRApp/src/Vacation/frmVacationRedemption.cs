/*
 * Provides a Windows Forms editor for one vacation redemption record, kept in the shared
 * _vacationRedemption field. Opening the form, through Show and then Load, runs beginEdit, which
 * gets a new or stored record from the FDM and copies it into the controls. endEdit copies the
 * controls back into the record. The toolbar handler saves, deletes or moves between records
 * through the FDM. Picking an employee, vacation or calculation setting fetches the balance and
 * recomputes the once-off amount. endEdit must run before any persist or calculation so that the
 * record matches what the user typed.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data.VO.HR.Vacation;
using FDM.HR.Vacation;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using WinControls;
using WinControls.DevExpressControls;

namespace HRApp.Vacation
{
    /// <summary>
    /// Every handler reads or replaces the single record field, so whichever handler ran last
    /// decides what is saved.
    /// </summary>
    public class frmVacationRedemption : AppFormBase
    {
        /// <summary>
        /// Owns the text boxes and toolbar built with it in InitializeComponent and is released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevDateEdit dtOrderDate;
        private WinTextBox tbCode;
        private WinToolStripItm tsVacationRedemption;
        private WinTextBox tbVacationDays;
        private WinTextBox tbBalance;
        private WinTextBox tbRemaining;
        private WinTextBox tbNote;
        private WinTextBox tbReturnNote;
        private WinTextBox tbNumber;
        private WinCheckBox cbCreateOnceOffAllowance;
        private WinButtonEdit stbVacation;
        private WinButtonEdit stbEmployee;
        private WinButtonEdit stbOnceOffCalculation;
        private WinButtonEdit stbOnceOffElement;
        private WinTextBox tbOnceOffAmount;

        /// <summary>
        /// Starts as an empty VO whose Id is Guid.Empty, which beginEdit takes as the sign to
        /// request a new record.
        /// </summary>
        private VacationRedemptionVO _vacationRedemption = new VacationRedemptionVO();
        /// <summary>
        /// Used for every server call here: new record, fetch by Id, persist, delete,
        /// first/next/previous/last, balance and amount.
        /// </summary>
        private VacationRedemptionFDM _fdm = new VacationRedemptionFDM();

        public frmVacationRedemption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Errors are caught here and shown to the user, because an exception leaving an async void
        /// handler would not reach any caller.
        /// </summary>
        private async void frmVacationRedemption_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit(false);
            }
            catch (Exception ee)
            {
                AppHelper.ShowException(this, ee);
            }
        }

        /// <summary>
        /// Runs on load with false and after each navigation with true, then writes every field of
        /// the current record into its control.
        /// </summary>
        private async Task beginEdit(bool ignoreFetchData)
        {
            // A record with an empty Id is treated as new and replaced by a fresh one from the
            // server, so Show(Guid.Empty) always opens a blank record.
            if (_vacationRedemption == null || _vacationRedemption.Id == Guid.Empty)
            {
                _vacationRedemption = await _fdm.getNewVacation();
            }
            else
            {
                // Navigation passes true because it already holds the full record; the load path
                // passes false and re-reads it by Id, since Show only sets the Id.
                if (ignoreFetchData.Equals(false))
                {
                    _vacationRedemption = await _fdm.GetBy(_vacationRedemption.Id);
                    // An existing record keeps its employee, vacation and calculation fixed; only
                    // a new record can choose them.
                    disableControls();
                }
                else
                {
                    disableControls();
                }

            }

            tbCode.Text = _vacationRedemption.Code;
            // The number is shown with ToString and read back with Convert.ToInt32 in endEdit, so
            // the displayed text must stay parseable for save to work.
            tbNumber.Text = _vacationRedemption.Number.ToString();
            dtOrderDate.DateTime = _vacationRedemption.OrderDate;
            // Balance and Remaining are shown through ConvertToString and read back with
            // Convert.ToDecimal, so that format must round-trip for save and calculation to
            // succeed.
            tbBalance.Text = _vacationRedemption.Balance.ConvertToString();
            tbVacationDays.Text = _vacationRedemption.VacationDays.ToString();
            tbRemaining.Text = _vacationRedemption.Remaining.ConvertToString();
            // A missing employee leaves the box empty, and endEdit reads an empty box as no
            // employee; the vacation, element and calculation boxes below follow the same rule.
            stbEmployee.Text = _vacationRedemption.Employee?.Name;
            stbVacation.Text = _vacationRedemption.Vacation?.Name;
            tbNote.Text = _vacationRedemption.Note;
            tbReturnNote.Text = _vacationRedemption.ReturnNote;
            stbOnceOffElement.Text = _vacationRedemption.OnceOffElement?.Name;
            stbOnceOffCalculation.Text = _vacationRedemption.OnceOffCalculation?.Name;
            // Setting Checked here raises cbCreateOnceOffAllowance_CheckedChanged, which may
            // untick the box again if the record has no calculation setting.
            cbCreateOnceOffAllowance.Checked = _vacationRedemption.CreateSalaryOnceOffAllowance;
            tbOnceOffAmount.Text = _vacationRedemption.OnceOffAmount.ToString();

        }

        /// <summary>
        /// Only the allowance flag and three pickers are locked; the element picker and text boxes
        /// stay editable, and nothing in this class enables them again.
        /// </summary>
        private void disableControls()
        {
            cbCreateOnceOffAllowance.Enabled = false;
            stbVacation.Enabled = false;
            stbEmployee.Enabled = false;
            stbOnceOffCalculation.Enabled = false;
        }

        /// <summary>
        /// Chooses the action by the clicked item's Name, so these strings must match the toolbar
        /// item names; an unmatched name does nothing.
        /// </summary>
        private async void tsVacationRedemption_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var senderName = e.ClickedItem.Name;
            switch (senderName)
            {
                case "btnSave":
                    try
                    {
                        // A parse failure in endEdit throws into the catch below, so Persist is
                        // never called with half-copied values.
                        endEdit();
                        var result = await _fdm.Persist(_vacationRedemption);
                        AppHelper.ShowMessage(this, result);
                        // The form closes only after a successful persist; on an exception it
                        // stays open with the user's input intact.
                        Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnExit":
                    Close();
                    break;
                case "btnDelete":
                    try
                    {
                        // A record that was never saved has nothing to delete, so the click does
                        // nothing and the form stays open.
                        if (_vacationRedemption.Id == Guid.Empty)
                            break;
                        // The whole record is passed, not just its Id.
                        var result = await _fdm.Delete(_vacationRedemption);
                        AppHelper.ShowMessage(this, result);
                        Close();

                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnFirst":
                    try
                    {
                        // First and last need no current record, unlike next and previous below.
                        var first = await _fdm.GetFirstVacationRedemption();
                        if (first != null)
                        {
                            _vacationRedemption = first;
                            // Passing true reuses the record already fetched and avoids a second
                            // server call. Because endEdit is not called first, unsaved edits in
                            // the boxes are dropped.
                            await beginEdit(true);

                        }
                        else
                            AppHelper.ShowException(this, new Exception("The Table is Empty"));
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnNext":
                    try
                    {
                        // Next and previous are looked up relative to the record now shown; a null
                        // answer means the end of the list and the current record is kept.
                        var next = await _fdm.GetNextVacationRedemption(_vacationRedemption);
                        if (next != null)
                        {
                            _vacationRedemption = next;
                            await beginEdit(true);
                        }
                        else
                            AppHelper.ShowException(this, new Exception("there is no next record.this the last records"));
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrevious":
                    try
                    {
                        var previous = await _fdm.GetPreviousVacationRedemption(_vacationRedemption);
                        if (previous != null)
                        {
                            _vacationRedemption = previous;
                            await beginEdit(true);
                        }
                        else
                            AppHelper.ShowException(this, new Exception("there is no previous record.this the first Records"));
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnLast":
                    try
                    {
                        var last = await _fdm.GetLastVacationRedemption();
                        if (last != null)
                        {
                            _vacationRedemption = last;
                            await beginEdit(true);
                        }
                        else
                            AppHelper.ShowException(this, new Exception("The Table is Empty"));
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

            }
        }

        /// <summary>
        /// Text boxes are always copied. Picker objects are set by the select handlers and are only
        /// cleared here when their box has been emptied.
        /// </summary>
        private void endEdit()
        {
            _vacationRedemption.Code = tbCode.Text;
            _vacationRedemption.Number = Convert.ToInt32(tbNumber.Text);
            // Convert.ToInt32 and Convert.ToDecimal throw on text that does not parse; an empty
            // box is not accepted either. Save and amount calculation both run this first, so a
            // blank or malformed field stops them before anything is sent.
            _vacationRedemption.OrderDate = dtOrderDate.DateTime;
            _vacationRedemption.Balance = Convert.ToDecimal(tbBalance.Text);
            _vacationRedemption.VacationDays = Convert.ToDecimal(tbVacationDays.Text);
            _vacationRedemption.Remaining = Convert.ToDecimal(tbRemaining.Text);
            _vacationRedemption.Note = tbNote.Text;
            _vacationRedemption.ReturnNote = tbReturnNote.Text;
            // A non-empty box keeps whatever employee object the select handler stored; the text
            // itself is never parsed.
            if (string.IsNullOrEmpty(stbEmployee.Text))
            {
                _vacationRedemption.Employee = null;
                // An emptied employee box zeroes the amount because the allowance is computed from
                // the employee; without this a stale amount from the previous employee would be
                // saved.
                tbOnceOffAmount.Text = "0";
            }

            if (string.IsNullOrEmpty(stbVacation.Text))
            {
                _vacationRedemption.Vacation = null;
            }
            if (string.IsNullOrEmpty(stbOnceOffCalculation.Text))
            {
                _vacationRedemption.OnceOffCalculation = null;
                // Same rule for the calculation setting: with no setting the amount cannot stand,
                // so it is forced to zero before being read back below.
                tbOnceOffAmount.Text = "0";
            }

            if (string.IsNullOrEmpty(stbOnceOffElement.Text))
            {
                _vacationRedemption.OnceOffElement = null;
            }
            _vacationRedemption.CreateSalaryOnceOffAllowance = cbCreateOnceOffAllowance.Checked;
            // Read last on purpose, after the two resets above may have set the box to "0".
            _vacationRedemption.OnceOffAmount = Convert.ToDecimal(tbOnceOffAmount.Text);
        }

        /// <summary>
        /// The as cast yields null for any result that is not an EmployeeVO, which clears the
        /// employee on the record.
        /// </summary>
        private async void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            _vacationRedemption.Employee = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
            // The balance is fetched before the amount, and each step only acts when its own
            // inputs are all present, so picking the employee first and the vacation later still
            // works.
            await getBalanceOfVacation();
            // AmountCalaculate runs endEdit, so a malformed number in any box stops the
            // calculation and shows the error.
            await AmountCalaculate();
        }

        private async void stbVacation_SelectClick(object sender, EventArgs e)
        {
            // When the selection yields null, the method ends here: the old calculation, element,
            // balance and amount all stay as they were.
            _vacationRedemption.Vacation = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.VacationKindDetail) as VacationVO;
            if (_vacationRedemption.Vacation != null)
            {
                // Picking a vacation copies its default calculation and element, replacing any
                // earlier manual choice, and fills their boxes to match.
                _vacationRedemption.OnceOffCalculation = _vacationRedemption.Vacation.OnceOffCalculation;
                // Boxes are filled before the calculation below because endEdit in
                // AmountCalaculate reads an empty calculation box as no setting and would clear
                // the reference just copied.
                stbOnceOffCalculation.Text = _vacationRedemption.OnceOffCalculation?.Name;
                _vacationRedemption.OnceOffElement = _vacationRedemption.Vacation.OnceOffElement;
                stbOnceOffElement.Text = _vacationRedemption.OnceOffElement?.Name;
                await getBalanceOfVacation();
                await AmountCalaculate();
            }

        }

        /// <summary>
        /// Catches its own errors so that the caller still goes on to AmountCalaculate after a
        /// failed balance fetch.
        /// </summary>
        private async Task getBalanceOfVacation()
        {
            try
            {
                // With an employee chosen but no vacation yet, no call is made and both boxes keep
                // their values.
                if (_vacationRedemption.Employee != null && _vacationRedemption.Vacation != null)
                {
                    // Balance and Remaining both start from the fetched balance; Remaining is
                    // read-only here, so this is the only place the form sets it after load.
                    tbBalance.Text = tbRemaining.Text = (await _fdm.getBalanceOfVacation(_vacationRedemption.Employee.Id, _vacationRedemption.Vacation.Id)).ConvertToString();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Entry point for callers: a real Id is stored here and the load handler then runs
        /// beginEdit(false), which fetches the full record by that Id.
        /// </summary>
        public void Show(Guid id)
        {
            // Guid.Empty leaves the current record unchanged, and the load handler then asks for a
            // new one.
            if (id != Guid.Empty)
            {
                // A fresh VO drops anything left from an earlier record, so only the Id is carried
                // into GetBy.
                _vacationRedemption = new VacationRedemptionVO();
                _vacationRedemption.Id = id;
            }

            // OpenForm is an extension whose behaviour is not defined here; opening the form is
            // what raises Load and starts beginEdit.
            this.OpenForm(this);
        }

        /// <summary>
        /// When the selection yields null, AmountCalaculate returns early and the amount box keeps
        /// its previous value.
        /// </summary>
        private async void stbOnceOffCalculation_SelectClick(object sender, EventArgs e)
        {
            _vacationRedemption.OnceOffCalculation = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.OnceOff_CalSub) as OnceOffCalculationSettingVO;
            await AmountCalaculate();
        }

        /// <summary>
        /// No recalculation follows, because the element is not an input to AmountCalaculate.
        /// </summary>
        private void stbOnceOffElement_SelectClick(object sender, EventArgs e)
        {
            // Only once-off elements of the details node type are offered.
            _vacationRedemption.OnceOffElement = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.HRDictionary, HRDictionaryVO.EntityKinds.ElementOnce, AccountVO.NodeTypes.Details) as HRDictionaryVO;
        }

        /// <summary>
        /// Runs both on user clicks and when beginEdit sets Checked from a loaded record.
        /// </summary>
        private void cbCreateOnceOffAllowance_CheckedChanged(object sender, EventArgs e)
        {
            // An emptied calculation box clears the reference first, so the check below sees the
            // box as the user left it.
            if (string.IsNullOrEmpty(stbOnceOffCalculation.Text))
            {
                _vacationRedemption.OnceOffCalculation = null;
                // Only the box is zeroed here; the record's OnceOffAmount changes when endEdit
                // next reads the box.
                tbOnceOffAmount.Text = "0";
            }

            // The allowance flag cannot be on without a calculation setting; the box is unticked
            // again, which raises this handler once more with Checked false and passes quietly.
            if (cbCreateOnceOffAllowance.Checked && _vacationRedemption.OnceOffCalculation == null)
            {
                AppHelper.ShowException(this, new Exception("please choose Once Off Calculation first"));
                cbCreateOnceOffAllowance.Checked = false;
            }
        }

        /// <summary>
        /// Called after each employee, vacation or calculation selection and writes only the amount
        /// box; the record's amount is updated on the next endEdit.
        /// </summary>
        private async Task AmountCalaculate()
        {
            try
            {
                // endEdit runs before the null checks so that boxes emptied by the user clear the
                // related references first; otherwise a removed employee or setting would still be
                // used for the calculation.
                endEdit();
                // Both an employee and a calculation setting are needed; when either is missing
                // the amount box keeps its current value.
                if (_vacationRedemption.OnceOffCalculation is null || _vacationRedemption.Employee is null)
                    return;
                // Only the setting and the employee go to the server; the vacation and balance are
                // not inputs. For example, with both chosen the returned decimal replaces the box
                // text.
                decimal amount = await _fdm.AmountCalaculate(_vacationRedemption.OnceOffCalculation, _vacationRedemption.Employee);
                tbOnceOffAmount.Text = amount.ConvertToString();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Releases the components container and everything created with it, then the base form's
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the controls and wires ItemClicked, CheckedChanged, the four
        /// SelectClick handlers and Load. The design-time EditValue of the date editor is replaced
        /// by beginEdit, and Balance, Remaining and the once-off amount are set read-only.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            dtOrderDate = new DevDateEdit();
            tbCode = new WinTextBox(components);
            tsVacationRedemption = new WinToolStripItm(components);
            tbVacationDays = new WinTextBox(components);
            tbBalance = new WinTextBox(components);
            tbRemaining = new WinTextBox(components);
            tbNote = new WinTextBox(components);
            tbReturnNote = new WinTextBox(components);
            tbNumber = new WinTextBox(components);
            cbCreateOnceOffAllowance = new WinCheckBox();
            stbVacation = new WinButtonEdit();
            stbEmployee = new WinButtonEdit();
            stbOnceOffCalculation = new WinButtonEdit();
            stbOnceOffElement = new WinButtonEdit();
            tbOnceOffAmount = new WinTextBox(components);
            ((System.ComponentModel.ISupportInitialize)(dtOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtOrderDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stbVacation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stbOnceOffCalculation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stbOnceOffElement.Properties)).BeginInit();
            SuspendLayout();
            // 
            // dtOrderDate
            // 
            dtOrderDate.DateTypes = default(DateTypes);
            dtOrderDate.EditValue = new DateTime(2024, 9, 5, 8, 26, 13, 291);
            dtOrderDate.Label = "Order Date";
            dtOrderDate.LabelArabic = "تاريخ الطلب";
            dtOrderDate.Location = new System.Drawing.Point(115, 108);
            dtOrderDate.Margin = new Padding(4, 3, 4, 3);
            dtOrderDate.Name = "dtOrderDate";
            dtOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtOrderDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtOrderDate.Properties.MaskSettings.Set("mask", "d");
            dtOrderDate.Properties.UseMaskAsDisplayFormat = true;
            dtOrderDate.Size = new System.Drawing.Size(175, 20);
            dtOrderDate.TabIndex = 2487;
            // 
            // tbCode
            // 
            tbCode.DecmailRound = 2;
            tbCode.DelayedTextChangedTimeout = 0;
            tbCode.IsDecmailRound = false;
            tbCode.Label = "Code";
            tbCode.LabelArabic = "الكود";
            tbCode.Location = new System.Drawing.Point(115, 78);
            tbCode.Margin = new Padding(4, 3, 4, 3);
            tbCode.Name = "tbCode";
            tbCode.Size = new System.Drawing.Size(175, 23);
            tbCode.TabIndex = 2486;
            // 
            // tsVacationRedemption
            // 
            tsVacationRedemption.Location = new System.Drawing.Point(0, 0);
            tsVacationRedemption.Name = "tsVacationRedemption";
            tsVacationRedemption.Size = new System.Drawing.Size(933, 38);
            tsVacationRedemption.TabIndex = 2491;
            tsVacationRedemption.tb_KeyDown = null;
            tsVacationRedemption.Text = "winToolStripItm1";
            tsVacationRedemption.ItemClicked += new ToolStripItemClickedEventHandler(tsVacationRedemption_ItemClicked);
            // 
            // tbVacationDays
            // 
            tbVacationDays.DecmailRound = 2;
            tbVacationDays.DelayedTextChangedTimeout = 0;
            tbVacationDays.IsDecmailRound = false;
            tbVacationDays.Label = "Vacation Days";
            tbVacationDays.LabelArabic = "أيام الإجازة";
            tbVacationDays.Location = new System.Drawing.Point(115, 138);
            tbVacationDays.Margin = new Padding(4, 3, 4, 3);
            tbVacationDays.Name = "tbVacationDays";
            tbVacationDays.Size = new System.Drawing.Size(175, 23);
            tbVacationDays.TabIndex = 2492;
            // 
            // tbBalance
            // 
            tbBalance.DecmailRound = 2;
            tbBalance.DelayedTextChangedTimeout = 0;
            tbBalance.IsDecmailRound = false;
            tbBalance.Label = "Balance";
            tbBalance.LabelArabic = "الرصيد";
            tbBalance.Location = new System.Drawing.Point(441, 108);
            tbBalance.Margin = new Padding(4, 3, 4, 3);
            tbBalance.Name = "tbBalance";
            tbBalance.ReadOnly = true;
            tbBalance.Size = new System.Drawing.Size(173, 23);
            tbBalance.TabIndex = 2494;
            // 
            // tbRemaining
            // 
            tbRemaining.DecmailRound = 2;
            tbRemaining.DelayedTextChangedTimeout = 0;
            tbRemaining.IsDecmailRound = false;
            tbRemaining.Label = "Remaining";
            tbRemaining.LabelArabic = "المتبقي";
            tbRemaining.Location = new System.Drawing.Point(115, 168);
            tbRemaining.Margin = new Padding(4, 3, 4, 3);
            tbRemaining.Name = "tbRemaining";
            tbRemaining.ReadOnly = true;
            tbRemaining.Size = new System.Drawing.Size(175, 23);
            tbRemaining.TabIndex = 2496;
            // 
            // tbNote
            // 
            tbNote.DecmailRound = 2;
            tbNote.DelayedTextChangedTimeout = 0;
            tbNote.IsDecmailRound = false;
            tbNote.Label = "Note";
            tbNote.LabelArabic = "ملاحظة";
            tbNote.Location = new System.Drawing.Point(115, 253);
            tbNote.Margin = new Padding(4, 3, 4, 3);
            tbNote.Name = "tbNote";
            tbNote.Size = new System.Drawing.Size(499, 23);
            tbNote.TabIndex = 2505;
            // 
            // tbReturnNote
            // 
            tbReturnNote.DecmailRound = 2;
            tbReturnNote.DelayedTextChangedTimeout = 0;
            tbReturnNote.IsDecmailRound = false;
            tbReturnNote.Label = "Return Note";
            tbReturnNote.LabelArabic = "مذكرة الإرجاع";
            tbReturnNote.Location = new System.Drawing.Point(115, 283);
            tbReturnNote.Margin = new Padding(4, 3, 4, 3);
            tbReturnNote.Name = "tbReturnNote";
            tbReturnNote.Size = new System.Drawing.Size(499, 23);
            tbReturnNote.TabIndex = 2507;
            // 
            // tbNumber
            // 
            tbNumber.DecmailRound = 2;
            tbNumber.DelayedTextChangedTimeout = 0;
            tbNumber.IsDecmailRound = false;
            tbNumber.Label = "Number";
            tbNumber.LabelArabic = "رقم";
            tbNumber.Location = new System.Drawing.Point(440, 78);
            tbNumber.Margin = new Padding(4, 3, 4, 3);
            tbNumber.Name = "tbNumber";
            tbNumber.Size = new System.Drawing.Size(174, 23);
            tbNumber.TabIndex = 2531;
            // 
            // cbCreateOnceOffAllowance
            // 
            cbCreateOnceOffAllowance.AutoSize = true;
            cbCreateOnceOffAllowance.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbCreateOnceOffAllowance.IsLabelTop = false;
            cbCreateOnceOffAllowance.Label = "Create once off allowance";
            cbCreateOnceOffAllowance.LabelArabic = "إنشاء دليل البدلات الاني";
            cbCreateOnceOffAllowance.Location = new System.Drawing.Point(441, 224);
            cbCreateOnceOffAllowance.Margin = new Padding(4, 3, 4, 3);
            cbCreateOnceOffAllowance.Name = "cbCreateOnceOffAllowance";
            cbCreateOnceOffAllowance.Size = new System.Drawing.Size(15, 14);
            cbCreateOnceOffAllowance.TabIndex = 2564;
            cbCreateOnceOffAllowance.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbCreateOnceOffAllowance.UseVisualStyleBackColor = true;
            cbCreateOnceOffAllowance.CheckedChanged += new EventHandler(cbCreateOnceOffAllowance_CheckedChanged);
            // 
            // stbVacation
            // 
            stbVacation.Label = "Vacation";
            stbVacation.LabelArabic = "الإجازة";
            stbVacation.Location = new System.Drawing.Point(440, 138);
            stbVacation.Margin = new Padding(4, 3, 4, 3);
            stbVacation.Name = "stbVacation";
            stbVacation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            stbVacation.Size = new System.Drawing.Size(175, 20);
            stbVacation.TabIndex = 2582;
            stbVacation.SelectClick += new EventHandler(stbVacation_SelectClick);
            // 
            // stbEmployee
            // 
            stbEmployee.Label = "Employee";
            stbEmployee.LabelArabic = "الموظف";
            stbEmployee.Location = new System.Drawing.Point(440, 168);
            stbEmployee.Margin = new Padding(4, 3, 4, 3);
            stbEmployee.Name = "stbEmployee";
            stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            stbEmployee.Size = new System.Drawing.Size(175, 20);
            stbEmployee.TabIndex = 2583;
            stbEmployee.SelectClick += new EventHandler(stbEmployee_SelectClick);
            // 
            // stbOnceOffCalculation
            // 
            stbOnceOffCalculation.Label = "Once off calculation";
            stbOnceOffCalculation.LabelArabic = "احتساب البدل الاني";
            stbOnceOffCalculation.Location = new System.Drawing.Point(115, 198);
            stbOnceOffCalculation.Margin = new Padding(4, 3, 4, 3);
            stbOnceOffCalculation.Name = "stbOnceOffCalculation";
            stbOnceOffCalculation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            stbOnceOffCalculation.Size = new System.Drawing.Size(175, 20);
            stbOnceOffCalculation.TabIndex = 2602;
            stbOnceOffCalculation.SelectClick += new EventHandler(stbOnceOffCalculation_SelectClick);
            // 
            // stbOnceOffElement
            // 
            stbOnceOffElement.Label = "Once off element";
            stbOnceOffElement.LabelArabic = "البدل الاني";
            stbOnceOffElement.Location = new System.Drawing.Point(440, 198);
            stbOnceOffElement.Margin = new Padding(4, 3, 4, 3);
            stbOnceOffElement.Name = "stbOnceOffElement";
            stbOnceOffElement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            stbOnceOffElement.Size = new System.Drawing.Size(175, 20);
            stbOnceOffElement.TabIndex = 2604;
            stbOnceOffElement.SelectClick += new EventHandler(stbOnceOffElement_SelectClick);
            // 
            // tbOnceOffAmount
            // 
            tbOnceOffAmount.DecmailRound = 0;
            tbOnceOffAmount.DelayedTextChangedTimeout = 0;
            tbOnceOffAmount.IsDecmailRound = false;
            tbOnceOffAmount.Label = "Amount once off";
            tbOnceOffAmount.LabelArabic = "مبلغ البدل الاني";
            tbOnceOffAmount.Location = new System.Drawing.Point(115, 224);
            tbOnceOffAmount.Name = "tbOnceOffAmount";
            tbOnceOffAmount.ReadOnly = true;
            tbOnceOffAmount.Size = new System.Drawing.Size(175, 23);
            tbOnceOffAmount.TabIndex = 2618;
            // 
            // frmVacationRedemption
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(933, 519);
            Controls.Add(tbOnceOffAmount);
            Controls.Add(stbOnceOffElement);
            Controls.Add(stbOnceOffCalculation);
            Controls.Add(stbEmployee);
            Controls.Add(stbVacation);
            Controls.Add(cbCreateOnceOffAllowance);
            Controls.Add(tbNumber);
            Controls.Add(tbReturnNote);
            Controls.Add(tbNote);
            Controls.Add(tbRemaining);
            Controls.Add(tbBalance);
            Controls.Add(tbVacationDays);
            Controls.Add(tsVacationRedemption);
            Controls.Add(dtOrderDate);
            Controls.Add(tbCode);
            Margin = new Padding(5, 3, 5, 3);
            Name = "frmVacationRedemption";
            Text = "Vacation Redemption";
            Load += new EventHandler(frmVacationRedemption_Load);
            ((System.ComponentModel.ISupportInitialize)(dtOrderDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stbVacation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stbOnceOffCalculation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stbOnceOffElement.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
