/*
 * Lets the user edit the financial year start and end dates. Loading fetches the voucher settings
 * through the settings FDM and shows the two dates in the date editors. Saving copies the editor
 * values back into that same held object and persists it. Errors from loading or saving are shown
 * against the parent form instead of being rethrown.
 */
using Data.VO.Settings;
using DevExpress.XtraEditors.Controls;
using FDM.Settings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls.DevExpressControls;

namespace Settings.Accounting
{
    public class ucVoucherSettings : UserControl
    {
        private IContainer components;
        private Button btnSave;
        private DevDateEdit dtFinancialYearStart;
        private DevDateEdit dtFinancialYearEnd;

        /// <summary>
        /// Initialized up front so a save clicked before loading finishes persists empty defaults
        /// rather than null.
        /// </summary>
        private VoucherSettingsVO _voucherSettings = new VoucherSettingsVO();
        private SettingsFDM _fdm = new SettingsFDM();

        public ucVoucherSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Failures are caught here because this async void handler has no caller to pass an
        /// exception to.
        /// </summary>
        private async void ucVoucherSettings_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(ParentForm, ex);
            }
        }

        private async Task beginEdit()
        {
            // Replaces the whole object, so edits made to the previous instance are dropped.
            _voucherSettings = await _fdm.GetVoucherSettings();

            // defaults if null
            if (_voucherSettings == null)            
                _voucherSettings = new VoucherSettingsVO();
            // A null date clears the editor.
            dtFinancialYearStart.EditValue = _voucherSettings.FinancialYearStart;
            dtFinancialYearEnd.EditValue = _voucherSettings.FinancialYearEnd;
            
        }

        private void cbAutoPost_CheckedChanged(object sender, EventArgs e)
        {
       
        }

        private async Task endEdit()
        {
            // The as cast turns an empty editor, or any value that is not a DateTime, into null
            // instead of throwing.
            _voucherSettings.FinancialYearStart = dtFinancialYearStart.EditValue as DateTime?;
            _voucherSettings.FinancialYearEnd = dtFinancialYearEnd.EditValue as DateTime?;
            // Whatever Persist returns is shown unchanged as the message text.
            MessageBox.Show(await _fdm.Persist(_voucherSettings));
        }

        /// <summary>
        /// async void matches the EventHandler signature; the await resumes on the UI thread for
        /// the message box.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                await endEdit();
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(ParentForm, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null and this check skips
            // disposing it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit is paired with an EndInit, and layout stays suspended until all three
        /// controls have been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new Button();
            this.dtFinancialYearStart = new DevDateEdit();
            this.dtFinancialYearEnd = new DevDateEdit();
            ((ISupportInitialize)(this.dtFinancialYearStart.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtFinancialYearStart.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtFinancialYearEnd.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtFinancialYearEnd.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnSave.BackgroundImage = Properties.Resources.Save_32x32;
            this.btnSave.BackgroundImageLayout = ImageLayout.Center;
            this.btnSave.Location = new Point(488, 3);
            this.btnSave.Margin = new Padding(4, 3, 4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(44, 39);
            this.btnSave.TabIndex = 148;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // dtFinancialYearStart
            // 
            this.dtFinancialYearStart.DateTypes = DateTypes.Gregorian;
            this.dtFinancialYearStart.EditValue = null;
            this.dtFinancialYearStart.Label = "Fin.YearStart";
            this.dtFinancialYearStart.LabelArabic = "بداية السنة المالية";
            this.dtFinancialYearStart.Location = new Point(146, 38);
            this.dtFinancialYearStart.Name = "dtFinancialYearStart";
            this.dtFinancialYearStart.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dtFinancialYearStart.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dtFinancialYearStart.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            this.dtFinancialYearStart.Size = new Size(148, 20);
            this.dtFinancialYearStart.TabIndex = 151;
            // 
            // dtFinancialYearEnd
            // 
            this.dtFinancialYearEnd.DateTypes = DateTypes.Gregorian;
            this.dtFinancialYearEnd.EditValue = null;
            this.dtFinancialYearEnd.Label = "Fi.YearEnd";
            this.dtFinancialYearEnd.LabelArabic = "نهاية السنة المالية";
            this.dtFinancialYearEnd.Location = new Point(146, 68);
            this.dtFinancialYearEnd.Name = "dtFinancialYearEnd";
            this.dtFinancialYearEnd.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dtFinancialYearEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dtFinancialYearEnd.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            this.dtFinancialYearEnd.Size = new Size(148, 20);
            this.dtFinancialYearEnd.TabIndex = 152;
            // 
            // ucVoucherSettings
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dtFinancialYearEnd);
            this.Controls.Add(this.dtFinancialYearStart);
            this.Controls.Add(this.btnSave);
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = "ucVoucherSettings";
            this.Size = new Size(536, 160);
            this.Load += new EventHandler(this.ucVoucherSettings_Load);
            ((ISupportInitialize)(this.dtFinancialYearStart.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtFinancialYearStart.Properties)).EndInit();
            ((ISupportInitialize)(this.dtFinancialYearEnd.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtFinancialYearEnd.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
