/*
 * A licence request form that fills its editors from a fresh CompanyLicenseVO and the current
 * user's company name when it loads. Choosing a period recalculates To Date from From Date. Submit
 * checks the requester against the VO's rep codes and copies the edited values back into the same
 * VO. It then hands the VO to LicenseHelper, shows the message that comes back, and closes. The VO
 * in _company is the one state shared by loading, period changes and submission.
 */
namespace AppServer.License
{
    using AppServer.AppCode;
    using AppServer.BaseForm;
    using Data;
    using Data.VO.License;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using FDM.License;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WinControls;
    using WinControls.DevExpressControls;

    /// <summary>
    /// Collects contact details, a licence period and a known rep code, then submits them as one
    /// licence request.
    /// </summary>
    public class frmLicense : AppFormBase
    {
        /// <summary>
        /// Created in the Load handler and written by endEdit just before submission. If it is
        /// still null, endEdit fails at the rep code lookup and the catch reports the error.
        /// </summary>
        private CompanyLicenseVO _company;
        /// <summary>
        /// Holds the last period chosen. It is read only inside the period handler.
        /// </summary>
        private CompanyLicenseVO.ActivationPeriods _dateRange;
        private IContainer components;
        private WinTextBox tbEmail;
        private WinTextBox tbLandPhone;
        private WinTextBox tbCellPhone;
        private WinTextBox tbWorkAdrees;
        private WinTextBox tbClientName;
        private SimpleButton btnSubmit;
        private PanelControl panelControl1;
        private LabelControl labelLicense;
        private PanelControl panelContent;
        private WinLookUpEdit cbActivationPeriod;
        private WinTextBox tbRequestedBy;
        private DevDateEdit dtToDate;
        private DevDateEdit dtFromDate;
        private LicenseFDM _fdm = new LicenseFDM();
        /// <summary>
        /// Sends the filled VO and returns the text shown to the user after submission.
        /// </summary>
        private LicenseHelper _licenseHelper = new LicenseHelper();

        public frmLicense()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the lookup with the enum's values before selecting the VO's period, so that period
        /// has an item to match. The client name stays empty when there is no current user or
        /// company.
        /// </summary>
        private void beginEdit()
        {
            this.tbClientName.Text = AppBaseEntity.Instance.UserCurrentStatic?.Company?.Name;
            this.tbCellPhone.Text = this._company.CellPhone;
            this.tbEmail.Text = this._company.Email;
            this.tbLandPhone.Text = this._company.PhoneNumber;
            this.tbWorkAdrees.Text = this._company.WorkAddress;
            this.dtFromDate.DateTime = this._company.FromDate;
            this.dtToDate.DateTime = this._company.ToDate;
            this.cbActivationPeriod.DataSourceEnum(typeof(CompanyLicenseVO.ActivationPeriods));
            this.cbActivationPeriod.EditValue = this._company.ActivationPeriod;
        }

        /// <summary>
        /// All validation, copying and submission happen in endEdit.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            this.endEdit();
        }

        /// <summary>
        /// To Date is always derived from the From Date currently shown. For example, a From Date
        /// of 15 Mar with Midyear gives 15 Sep, and with Year gives 15 Mar of the next year.
        /// </summary>
        private void CbFinancialYear_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared period leaves both dates as they are.
            if (this.cbActivationPeriod.EditValue == null)
                return;
            this._dateRange = (CompanyLicenseVO.ActivationPeriods)this.cbActivationPeriod.EditValue;
            // A period value not listed in the switch leaves both dates unchanged.
            switch (this._dateRange)
            {
                case CompanyLicenseVO.ActivationPeriods.Month:
                    // Only Month renews from the end of an approved licence: From Date becomes the
                    // day after the current To Date. The other periods keep whatever From Date is
                    // shown.
                    if ((this._company != null) && this._company.IsApproved)
                    {
                        this.dtFromDate.DateTime = this._company.ToDate.AddDays(1.0);
                    }
                    // AddMonths clamps to the month's last day, e.g. 31 Jan plus one month gives
                    // 28 Feb, or 29 Feb in a leap year.
                    this.dtToDate.DateTime = this.dtFromDate.DateTime.AddMonths(1);
                    return;

                case CompanyLicenseVO.ActivationPeriods.Midyear:
                    this.dtToDate.DateTime = this.dtFromDate.DateTime.AddMonths(6);
                    return;

                case CompanyLicenseVO.ActivationPeriods.Year:
                    this.dtToDate.DateTime = this.dtFromDate.DateTime.AddMonths(12);
                    return;

                case CompanyLicenseVO.ActivationPeriods.Lifetime:
                    // 600 months is 50 years.
                    this.dtToDate.DateTime = this.dtFromDate.DateTime.AddMonths(600);
                    return;
            }
        }

        /// <summary>
        /// The blank check runs before the rep code lookup. The lookup compares with ==, so it is
        /// exact and case-sensitive: a code stored as AB1 does not match a typed ab1.
        /// </summary>
        private void endEdit()
        {
            try
            {
                if (string.IsNullOrEmpty(this.tbRequestedBy.Text))
                {
                    AppHelper.ShowMessage("please type Requested By");
                    this.tbRequestedBy.Focus();
                    return;
                }
                // Array.Find returns null when no rep code matches, so an unknown requester gets
                // the same message as a blank one. A null RepCodes array makes Array.Find throw,
                // and the catch below reports it.
                if (string.IsNullOrEmpty(Array.Find<string>(_company.RepCodes, (string o) => o == this.tbRequestedBy.Text)))
                {
                    AppHelper.ShowMessage("please type Requested By");
                    this.tbRequestedBy.Focus();
                    return;
                }
                // Only these fields are copied back; the chosen period reaches the VO only through
                // the two dates it produced.
                this._company.CellPhone = this.tbCellPhone.Text;
                this._company.Email = this.tbEmail.Text;
                this._company.PhoneNumber = this.tbLandPhone.Text;
                this._company.WorkAddress = this.tbWorkAdrees.Text;
                this._company.FromDate = this.dtFromDate.DateTime;
                this._company.ToDate = this.dtToDate.DateTime;
                this._company.RequestedBy = this.tbRequestedBy.Text;
                // The form closes only after the submit call returns; if it throws, the form stays
                // open with the edited values already copied into _company.
                AppHelper.ShowMessage(this._licenseHelper.submitLicenseRequest(_company));
                base.Close();
            }
            catch (Exception exception1)
            {
                AppHelper.ShowException(this, exception1);
            }
        }

        /// <summary>
        /// Each load starts from a new VO, so the editors show that VO's defaults rather than
        /// earlier input.
        /// </summary>
        private void frmLicenseSubmit_Load(object sender, EventArgs e)
        {
            try
            {
                this._company = new CompanyLicenseVO();
                this.beginEdit();
                // Attached only after beginEdit, so setting the period there does not fire the
                // handler and the dates loaded from _company stay unchanged.
                this.cbActivationPeriod.EditValueChanged += new EventHandler(this.CbFinancialYear_EditValueChanged);
            }
            catch (Exception exc)
            {
                AppHelper.ShowException(this, exc);
            }
        }

        /// <summary>
        /// The components container owns the text boxes created with it, so disposing it releases
        /// them as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Submit click and the Load handler are attached here, but the period handler is not.
        /// Both date editors get fixed design-time values, which beginEdit replaces with the VO's
        /// dates on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmLicense));
            this.btnSubmit = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.labelLicense = new LabelControl();
            this.panelContent = new PanelControl();
            this.dtToDate = new DevDateEdit();
            this.dtFromDate = new DevDateEdit();
            this.cbActivationPeriod = new WinLookUpEdit();
            this.tbLandPhone = new WinTextBox(this.components);
            this.tbCellPhone = new WinTextBox(this.components);
            this.tbRequestedBy = new WinTextBox(this.components);
            this.tbClientName = new WinTextBox(this.components);
            this.tbEmail = new WinTextBox(this.components);
            this.tbWorkAdrees = new WinTextBox(this.components);
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.panelContent).BeginInit();
            this.panelContent.SuspendLayout();
            ((ISupportInitialize)this.dtToDate.Properties).BeginInit();
            ((ISupportInitialize)this.dtToDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.dtFromDate.Properties).BeginInit();
            ((ISupportInitialize)this.dtFromDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.cbActivationPeriod.Properties).BeginInit();
            base.SuspendLayout();
            this.btnSubmit.Appearance.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.btnSubmit.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSubmit.Appearance.Options.UseBackColor = true;
            this.btnSubmit.Appearance.Options.UseFont = true;
            this.btnSubmit.ImageOptions.Image = (Image)manager.GetObject("btnSubmit.ImageOptions.Image");
            this.btnSubmit.Location = new Point(2, 5);
            this.btnSubmit.Margin = new Padding(4, 3, 4, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(100, 0x2c);
            this.btnSubmit.TabIndex = 0xfe;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            this.panelControl1.Appearance.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(0xff, 0xff, 0xc0);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.labelLicense);
            this.panelControl1.Location = new Point(0x6f, 5);
            this.panelControl1.Margin = new Padding(4, 3, 4, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x2ef, 0x2c);
            this.panelControl1.TabIndex = 0x103;
            this.labelLicense.Appearance.Font = new Font("Tahoma", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelLicense.Appearance.ForeColor = Color.FromArgb(0, 0xc0, 0);
            this.labelLicense.Appearance.Options.UseFont = true;
            this.labelLicense.Appearance.Options.UseForeColor = true;
            this.labelLicense.LineLocation = LineLocation.Bottom;
            this.labelLicense.LineVisible = true;
            this.labelLicense.Location = new Point(13, 5);
            this.labelLicense.Margin = new Padding(4, 3, 4, 3);
            this.labelLicense.Name = "labelLicense";
            this.labelLicense.Size = new Size(0x75, 0x21);
            this.labelLicense.TabIndex = 0;
            this.labelLicense.Text = "Licensed";
            this.panelContent.Controls.Add(this.dtToDate);
            this.panelContent.Controls.Add(this.dtFromDate);
            this.panelContent.Controls.Add(this.cbActivationPeriod);
            this.panelContent.Controls.Add(this.tbLandPhone);
            this.panelContent.Controls.Add(this.tbCellPhone);
            this.panelContent.Controls.Add(this.tbRequestedBy);
            this.panelContent.Controls.Add(this.tbClientName);
            this.panelContent.Controls.Add(this.tbEmail);
            this.panelContent.Controls.Add(this.tbWorkAdrees);
            this.panelContent.Location = new Point(2, 0x36);
            this.panelContent.Margin = new Padding(2);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new Size(0x35f, 0xa4);
            this.panelContent.TabIndex = 0x10c;
            this.dtToDate.DateTypes = DateTypes.All;
            this.dtToDate.EditValue = new DateTime(0x7e8, 9, 7, 12, 0x2b, 0x3a, 0xc5);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new Point(0x1ec, 0x62);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtToDate.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new Size(0xc0, 20);
            this.dtToDate.TabIndex = 0x642;
            this.dtFromDate.DateTypes = DateTypes.All;
            this.dtFromDate.EditValue = new DateTime(0x7e8, 9, 7, 12, 0x2b, 0x3a, 0xcd);
            this.dtFromDate.Label = "From Date";
            this.dtFromDate.LabelArabic = "من تاريخ";
            this.dtFromDate.Location = new Point(0x6c, 0x62);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtFromDate.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            this.dtFromDate.Properties.MaskSettings.Set("mask", "d");
            this.dtFromDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtFromDate.Size = new Size(0xc0, 20);
            this.dtFromDate.TabIndex = 0x641;
            this.cbActivationPeriod.IsFinancialYear = false;
            this.cbActivationPeriod.IsTaxPeriod = false;
            this.cbActivationPeriod.Label = "Period";
            this.cbActivationPeriod.LabelArabic = "الفتره";
            this.cbActivationPeriod.Location = new Point(0x6c, 70);
            this.cbActivationPeriod.Margin = new Padding(4, 3, 4, 3);
            this.cbActivationPeriod.Name = "cbActivationPeriod";
            this.cbActivationPeriod.NullType = WinLookUpEdit.NullTypes.Blank;
            this.cbActivationPeriod.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbActivationPeriod.ShowUnselectedItem = false;
            this.cbActivationPeriod.Size = new Size(0xc0, 20);
            this.cbActivationPeriod.TabIndex = 0x637;
            this.tbLandPhone.DecmailRound = 2;
            this.tbLandPhone.DelayedTextChangedTimeout = 0;
            this.tbLandPhone.IsDecmailRound = false;
            this.tbLandPhone.Label = "Land Phone";
            this.tbLandPhone.LabelArabic = "الهاتف الارضي";
            this.tbLandPhone.Location = new Point(0x6c, 9);
            this.tbLandPhone.Margin = new Padding(4, 3, 4, 3);
            this.tbLandPhone.Name = "tbLandPhone";
            this.tbLandPhone.Size = new Size(0xc0, 0x15);
            this.tbLandPhone.TabIndex = 0xf3;
            this.tbCellPhone.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.tbCellPhone.DecmailRound = 2;
            this.tbCellPhone.DelayedTextChangedTimeout = 0;
            this.tbCellPhone.IsDecmailRound = false;
            this.tbCellPhone.Label = "Cell Phone";
            this.tbCellPhone.LabelArabic = "المحمول";
            this.tbCellPhone.Location = new Point(0x1ec, 0x27);
            this.tbCellPhone.Margin = new Padding(4, 3, 4, 3);
            this.tbCellPhone.Name = "tbCellPhone";
            this.tbCellPhone.Size = new Size(0xc0, 0x15);
            this.tbCellPhone.TabIndex = 0xf4;
            this.tbRequestedBy.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.tbRequestedBy.DecmailRound = 2;
            this.tbRequestedBy.DelayedTextChangedTimeout = 0;
            this.tbRequestedBy.IsDecmailRound = false;
            this.tbRequestedBy.Label = "Requested By";
            this.tbRequestedBy.LabelArabic = "طلب بواسطة";
            this.tbRequestedBy.Location = new Point(0x6c, 0x81);
            this.tbRequestedBy.Margin = new Padding(4, 3, 4, 3);
            this.tbRequestedBy.Name = "tbRequestedBy";
            this.tbRequestedBy.Size = new Size(0xc0, 0x15);
            this.tbRequestedBy.TabIndex = 0xf3;
            this.tbClientName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.tbClientName.DecmailRound = 2;
            this.tbClientName.DelayedTextChangedTimeout = 0;
            this.tbClientName.IsDecmailRound = false;
            this.tbClientName.Label = "Client";
            this.tbClientName.LabelArabic = "العميل";
            this.tbClientName.Location = new Point(0x1ec, 9);
            this.tbClientName.Margin = new Padding(4, 3, 4, 3);
            this.tbClientName.Name = "tbClientName";
            this.tbClientName.Size = new Size(0xc0, 0x15);
            this.tbClientName.TabIndex = 0xf3;
            this.tbEmail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.tbEmail.DecmailRound = 2;
            this.tbEmail.DelayedTextChangedTimeout = 0;
            this.tbEmail.IsDecmailRound = false;
            this.tbEmail.Label = "Email";
            this.tbEmail.LabelArabic = "البريد الالكتروني";
            this.tbEmail.Location = new Point(0x1ec, 0x45);
            this.tbEmail.Margin = new Padding(4, 3, 4, 3);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new Size(0xc0, 0x15);
            this.tbEmail.TabIndex = 0xf5;
            this.tbWorkAdrees.DecmailRound = 2;
            this.tbWorkAdrees.DelayedTextChangedTimeout = 0;
            this.tbWorkAdrees.IsDecmailRound = false;
            this.tbWorkAdrees.Label = "Work Adrees";
            this.tbWorkAdrees.LabelArabic = "عنوان العمل";
            this.tbWorkAdrees.Location = new Point(0x6c, 0x27);
            this.tbWorkAdrees.Margin = new Padding(4, 3, 4, 3);
            this.tbWorkAdrees.Name = "tbWorkAdrees";
            this.tbWorkAdrees.Size = new Size(0xc0, 0x15);
            this.tbWorkAdrees.TabIndex = 0xfb;
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x363, 0xd9);
            base.Controls.Add(this.panelContent);
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.btnSubmit);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Margin = new Padding(5, 3, 5, 3);
            base.Name = "frmLicense";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "License Submit";
            base.Load += new EventHandler(this.frmLicenseSubmit_Load);
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)this.panelContent).EndInit();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((ISupportInitialize)this.dtToDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.dtToDate.Properties).EndInit();
            ((ISupportInitialize)this.dtFromDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.dtFromDate.Properties).EndInit();
            ((ISupportInitialize)this.cbActivationPeriod.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
