/*
 * Edits one financial year or tax period record through a single SettingsFDM instance. On Load,
 * beginEdit fetches a new record when the id is empty, or the stored one by id, and copies its
 * fields into the controls; layoutForm then hides or relabels controls by kind. Save runs endEdit,
 * which copies the controls back into the same record, persists it and closes the form; Delete
 * removes the loaded record. Branch selection writes directly to the record, and closing the form
 * clears the FDM session. Every step uses _financialYear, which is only set once Load has fetched
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using WinControls;
using Settings.General;
using AppServer;
using Data.VO.Settings;
using Data.VO.Commons;
using System.Threading.Tasks;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;

namespace Settings.General
{
    public class frmFinancialYear : AppFormBase
    {
        /// <summary>
        /// Set by beginEdit during Load and shared by save, delete and branch selection; it is null
        /// until then.
        /// </summary>
        private FinancialYearVO _financialYear;
        private Guid _finicialYearId;
        private FinancialYearVO.Kinds _kind;
        private System.ComponentModel.IContainer components;
        private WinControls.WinToolStripItm tsFinancialYear;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinMemoEdit tbNote;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinCheckBox cbIsCurrent;
        private WinControls.DevExpressControls.DevDateEdit dtFinancialYearStart;
        private WinControls.DevExpressControls.DevDateEdit dtFinancialYearEnd;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinCheckBox cbCloseOutsideFiscalYear;
        /// <summary>
        /// One FDM instance serves the form's whole lifetime; FormClosing clears its session.
        /// </summary>
        FDM.Settings.SettingsFDM _fdm = new FDM.Settings.SettingsFDM();

        /// <summary>
        /// Passing Guid.Empty creates a new record of the given kind; any other id loads that
        /// record.
        /// </summary>
        public frmFinancialYear(Guid finicialYearId, FinancialYearVO.Kinds kind)
        {
            InitializeComponent();

            _kind = kind;
            _finicialYearId = finicialYearId;
            if (AppHelper.RightToLeft == true)
            {
                this.RightToLeft = RightToLeft.Yes;
            }
        }

        #region HandelEvents

        /// <summary>
        /// Dispatches on the clicked item's Name. Exit only hides the form, and Hide does not raise
        /// FormClosing, so the session is not cleared there.
        /// </summary>
        private async void tsFinancialYear_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Hide();
                    break;
                case "btnSave":
                    await endEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        // On failure the error is shown and the form stays open; on success the
                        // message is shown and the form closes.
                        var message = await _fdm.Delete(_financialYear);
                        AppHelper.ShowMessage(Parent as Form, message);
                        Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(Parent as Form, ex);
                        return;
                    }
                    break;
            }
        }

        private async void frmFinancialYear_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding runs before layoutForm, so a failed fetch skips the layout changes and
                // leaves the default title.
                await beginEdit();
                layoutForm();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                return;
            }
        }

        private void layoutForm()
        {
            // Quarter hides both check boxes and relabels the date fields; Year hides the branch
            // picker; any other kind keeps the designer layout.
            if (_kind == FinancialYearVO.Kinds.Quarter)
            {
                this.cbIsCurrent.Visible = false;
                this.cbCloseOutsideFiscalYear.Visible = false;

                this.dtFinancialYearStart.LabelArabic = "بداية الفترة";
                this.dtFinancialYearEnd.LabelArabic = "نهاية الفترة";
                this.Text = "Tax Period";
            }
            else if (_kind == FinancialYearVO.Kinds.Year)
            {
                this.stbBranch.Visible = false;
                this.Text = "Financial Year";
            }
        }

        private async Task beginEdit()
        {
            if (this._finicialYearId == Guid.Empty)
                this._financialYear = await _fdm.GetNewFinancialYear(_kind);
            else
                this._financialYear = await _fdm.GetById(_finicialYearId);

            this.tbCode.Text = _financialYear.Code.ToString();
            this.tbNumber.Text = _financialYear.Number.ToString();
            this.tbEnglishName.Text = _financialYear.EnglishName;
            this.tbLocalName.Text = _financialYear.LocalName;
            this.tbNote.Text = _financialYear.Note;
            this.dtFinancialYearStart.DateTime = _financialYear.FinancialYearStart;
            this.dtFinancialYearEnd.DateTime = this._financialYear.FinancialYearEnd;
            this.cbIsCurrent.Checked = _financialYear.IsCurrent;
            // A record with no branch shows an empty box.
            this.stbBranch.Text = _financialYear.Branch?.Name;
            this.cbCloseOutsideFiscalYear.Checked = _financialYear.CloseOutsideFiscalYear;
        }

        private async Task endEdit()
        {
            try
            {
                _financialYear.Code = (this.tbCode.Text);
                // Convert.ToInt16 throws on empty or non-numeric text and on values outside
                // -32768..32767, such as "40000". The catch shows the error and the form stays
                // open, with Code already written to the record.
                _financialYear.Number = Convert.ToInt16(this.tbNumber.Text);
                _financialYear.EnglishName = this.tbEnglishName.Text;
                _financialYear.LocalName = this.tbLocalName.Text;
                _financialYear.Note = this.tbNote.Text;
                this._financialYear.FinancialYearStart = this.dtFinancialYearStart.DateTime;
                this._financialYear.FinancialYearEnd = this.dtFinancialYearEnd.DateTime;
                _financialYear.IsCurrent = this.cbIsCurrent.Checked;
                this._financialYear.CloseOutsideFiscalYear = this.cbCloseOutsideFiscalYear.Checked;
                // Clearing the box is the only way to drop a branch; otherwise the branch set by
                // loading or selection is kept.
                if (string.IsNullOrEmpty(this.stbBranch.Text))
                    this._financialYear.Branch = null;

                // The cast gives the null argument the BranchVO type.
                string msg = await _fdm.Persist(_financialYear, (BranchVO)null);
                AppHelper.ShowMessage(Parent as Form, msg);
                Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(Parent as Form, ex);
            }
        }

       
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The `as` cast turns any result that is not a BranchVO into null, clearing the
            // branch.
            this._financialYear.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
        }

      
        private async void frmFinancialYear_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The handler is async void, so the form finishes closing without waiting for the
            // clear.
            await _fdm.SessionClear();
        }

        #endregion HandelEvents

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup; it wires ItemClicked, SelectClick, FormClosing and Load, and brackets
        /// property assignments with BeginInit/EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinMemoEdit();
            this.tsFinancialYear = new WinControls.WinToolStripItm(this.components);
            this.cbIsCurrent = new WinControls.WinCheckBox();
            this.dtFinancialYearStart = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFinancialYearEnd = new WinControls.DevExpressControls.DevDateEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.cbCloseOutsideFiscalYear = new WinControls.WinCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinancialYearStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinancialYearStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinancialYearEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinancialYearEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 0;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(82, 59);
            this.tbNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNumber.Size = new System.Drawing.Size(165, 20);
            this.tbNumber.TabIndex = 20;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(348, 59);
            this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCode.Size = new System.Drawing.Size(165, 20);
            this.tbCode.TabIndex = 19;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(348, 85);
            this.tbEnglishName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEnglishName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEnglishName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEnglishName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEnglishName.Size = new System.Drawing.Size(165, 20);
            this.tbEnglishName.TabIndex = 15;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(82, 85);
            this.tbLocalName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLocalName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLocalName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLocalName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLocalName.Size = new System.Drawing.Size(165, 20);
            this.tbLocalName.TabIndex = 14;
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(82, 164);
            this.tbNote.Name = "tbNote";
            this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbNote.Size = new System.Drawing.Size(431, 61);
            this.tbNote.TabIndex = 16;
            // 
            // tsFinancialYear
            // 
            this.tsFinancialYear.Location = new System.Drawing.Point(0, 0);
            this.tsFinancialYear.Name = "tsFinancialYear";
            this.tsFinancialYear.Size = new System.Drawing.Size(665, 38);
            this.tsFinancialYear.TabIndex = 5;
            this.tsFinancialYear.tb_KeyDown = null;
            this.tsFinancialYear.Text = "winToolStripItm1";
            this.tsFinancialYear.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsFinancialYear_ItemClicked);
            // 
            // cbIsCurrent
            // 
            this.cbIsCurrent.AutoSize = true;
            this.cbIsCurrent.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbIsCurrent.IsLabelTop = false;
            this.cbIsCurrent.Label = "Is Current";
            this.cbIsCurrent.LabelArabic = "السنة الحالية";
            this.cbIsCurrent.Location = new System.Drawing.Point(82, 139);
            this.cbIsCurrent.Name = "cbIsCurrent";
            this.cbIsCurrent.Size = new System.Drawing.Size(15, 14);
            this.cbIsCurrent.TabIndex = 28;
            this.cbIsCurrent.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.None;
            this.cbIsCurrent.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbIsCurrent.UseVisualStyleBackColor = true;
            // 
            // dtFinancialYearStart
            // 
            this.dtFinancialYearStart.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFinancialYearStart.EditValue = new System.DateTime(2025, 10, 23, 7, 51, 56, 466);
            this.dtFinancialYearStart.Label = "Start Date";
            this.dtFinancialYearStart.LabelArabic = "بدء السنة";
            this.dtFinancialYearStart.Location = new System.Drawing.Point(82, 111);
            this.dtFinancialYearStart.Name = "dtFinancialYearStart";
            this.dtFinancialYearStart.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtFinancialYearStart.Properties.Appearance.Options.UseBorderColor = true;
            this.dtFinancialYearStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtFinancialYearStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinancialYearStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinancialYearStart.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtFinancialYearStart.Properties.MaskSettings.Set("mask", "d");
            this.dtFinancialYearStart.Properties.UseMaskAsDisplayFormat = true;
            this.dtFinancialYearStart.Size = new System.Drawing.Size(165, 20);
            this.dtFinancialYearStart.TabIndex = 435;
            // 
            // dtFinancialYearEnd
            // 
            this.dtFinancialYearEnd.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFinancialYearEnd.EditValue = new System.DateTime(2025, 10, 23, 7, 51, 56, 473);
            this.dtFinancialYearEnd.Label = "End Date";
            this.dtFinancialYearEnd.LabelArabic = "نهاية السنة";
            this.dtFinancialYearEnd.Location = new System.Drawing.Point(348, 111);
            this.dtFinancialYearEnd.Name = "dtFinancialYearEnd";
            this.dtFinancialYearEnd.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtFinancialYearEnd.Properties.Appearance.Options.UseBorderColor = true;
            this.dtFinancialYearEnd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtFinancialYearEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinancialYearEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinancialYearEnd.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtFinancialYearEnd.Properties.MaskSettings.Set("mask", "d");
            this.dtFinancialYearEnd.Properties.UseMaskAsDisplayFormat = true;
            this.dtFinancialYearEnd.Size = new System.Drawing.Size(165, 20);
            this.dtFinancialYearEnd.TabIndex = 436;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(348, 138);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)1, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
            this.stbBranch.Size = new System.Drawing.Size(165, 20);
            this.stbBranch.TabIndex = 447;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // cbCloseOutsideFiscalYear
            // 
            this.cbCloseOutsideFiscalYear.AutoSize = true;
            this.cbCloseOutsideFiscalYear.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbCloseOutsideFiscalYear.IsLabelTop = false;
            this.cbCloseOutsideFiscalYear.Label = "Close Outside Fiscal Year";
            this.cbCloseOutsideFiscalYear.LabelArabic = "إغلاق خارج السنة المالية";
            this.cbCloseOutsideFiscalYear.Location = new System.Drawing.Point(348, 139);
            this.cbCloseOutsideFiscalYear.Name = "cbCloseOutsideFiscalYear";
            this.cbCloseOutsideFiscalYear.Size = new System.Drawing.Size(15, 14);
            this.cbCloseOutsideFiscalYear.TabIndex = 457;
            this.cbCloseOutsideFiscalYear.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.None;
            this.cbCloseOutsideFiscalYear.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbCloseOutsideFiscalYear.UseVisualStyleBackColor = true;
            // 
            // frmFinancialYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 247);
            this.Controls.Add(this.cbCloseOutsideFiscalYear);
            this.Controls.Add(this.stbBranch);
            this.Controls.Add(this.dtFinancialYearEnd);
            this.Controls.Add(this.dtFinancialYearStart);
            this.Controls.Add(this.cbIsCurrent);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.tbEnglishName);
            this.Controls.Add(this.tbLocalName);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.tsFinancialYear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmFinancialYear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmFinancialYear";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFinancialYear_FormClosing);
            this.Load += new System.EventHandler(this.frmFinancialYear_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinancialYearStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinancialYearStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinancialYearEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinancialYearEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
