namespace AccountsProj.Accounts
{
    partial class frmVoucherFollowupReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbInvoiceKind = new WinControls.WinLookUpEdit();
            this.cbKind = new WinControls.WinLookUpEdit();
            this.cbStatus = new WinControls.WinLookUpEdit();
            this.stbFromUser = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbSent = new WinControls.WinCheckBox();
            this.tsTrialBalance = new WinControls.WinToolStripReportIndex(this.components);
            this.gcVoucherFollowup = new DevExpress.XtraGrid.GridControl();
            this.gvVoucherFollowup = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbFromUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVoucherFollowup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVoucherFollowup)).BeginInit();
            this.SuspendLayout();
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
            this.navBarControl.Size = new System.Drawing.Size(270, 624);
            this.navBarControl.TabIndex = 8;
            this.navBarControl.Text = "navBarControl1";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 507;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbInvoiceKind);
            this.navBarGroupControlContainer1.Controls.Add(this.cbKind);
            this.navBarGroupControlContainer1.Controls.Add(this.cbStatus);
            this.navBarGroupControlContainer1.Controls.Add(this.stbFromUser);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbSent);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(270, 507);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbInvoiceKind
            // 
            this.cbInvoiceKind.IsFinancialYear = false;
            this.cbInvoiceKind.IsTaxPeriod = false;
            this.cbInvoiceKind.Label = "Invoice Kind";
            this.cbInvoiceKind.LabelArabic = "نوع الفاتورة";
            this.cbInvoiceKind.Location = new System.Drawing.Point(92, 143);
            this.cbInvoiceKind.Name = "cbInvoiceKind";
            this.cbInvoiceKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbInvoiceKind.ShowUnselectedItem = true;
            this.cbInvoiceKind.Size = new System.Drawing.Size(139, 20);
            this.cbInvoiceKind.TabIndex = 451;
            // 
            // cbKind
            // 
            this.cbKind.IsFinancialYear = false;
            this.cbKind.IsTaxPeriod = false;
            this.cbKind.Label = "Kind";
            this.cbKind.LabelArabic = "النوع";
            this.cbKind.Location = new System.Drawing.Point(92, 112);
            this.cbKind.Name = "cbKind";
            this.cbKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKind.ShowUnselectedItem = true;
            this.cbKind.Size = new System.Drawing.Size(139, 20);
            this.cbKind.TabIndex = 450;
            // 
            // cbStatus
            // 
            this.cbStatus.IsFinancialYear = false;
            this.cbStatus.IsTaxPeriod = false;
            this.cbStatus.Label = "Status";
            this.cbStatus.LabelArabic = "الحالة";
            this.cbStatus.Location = new System.Drawing.Point(92, 75);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStatus.ShowUnselectedItem = true;
            this.cbStatus.Size = new System.Drawing.Size(139, 20);
            this.cbStatus.TabIndex = 449;
            // 
            // stbFromUser
            // 
            this.stbFromUser.Label = "Sender";
            this.stbFromUser.LabelArabic = "المرسل";
            this.stbFromUser.Location = new System.Drawing.Point(92, 207);
            this.stbFromUser.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbFromUser.Name = "stbFromUser";
            this.stbFromUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbFromUser.Size = new System.Drawing.Size(139, 20);
            this.stbFromUser.TabIndex = 441;
            this.stbFromUser.SelectClick += new System.EventHandler(this.stbFromUser_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 22, 7, 37, 47, 610);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(92, 38);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(139, 20);
            this.dtToDate.TabIndex = 432;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtFrom.EditValue = new System.DateTime(2024, 8, 22, 7, 37, 47, 633);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(92, 3);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(139, 20);
            this.dtFrom.TabIndex = 431;
            // 
            // cbSent
            // 
            this.cbSent.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSent.IsLabelTop = false;
            this.cbSent.Label = "Sent";
            this.cbSent.LabelArabic = "المرسلة";
            this.cbSent.Location = new System.Drawing.Point(92, 178);
            this.cbSent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbSent.Name = "cbSent";
            this.cbSent.Size = new System.Drawing.Size(18, 16);
            this.cbSent.TabIndex = 376;
            this.cbSent.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSent.UseVisualStyleBackColor = true;
            this.cbSent.CheckedChanged += new System.EventHandler(this.cbSent_CheckedChanged);
            // 
            // tsTrialBalance
            // 
            this.tsTrialBalance.Location = new System.Drawing.Point(0, 0);
            this.tsTrialBalance.Name = "tsTrialBalance";
            this.tsTrialBalance.Size = new System.Drawing.Size(1306, 38);
            this.tsTrialBalance.TabIndex = 6;
            this.tsTrialBalance.Text = "winToolStripReportIndex1";
            this.tsTrialBalance.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsVoucherFollowuo_ItemClicked);
            // 
            // gcVoucherFollowup
            // 
            this.gcVoucherFollowup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVoucherFollowup.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVoucherFollowup.Location = new System.Drawing.Point(270, 38);
            this.gcVoucherFollowup.MainView = this.gvVoucherFollowup;
            this.gcVoucherFollowup.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVoucherFollowup.Name = "gcVoucherFollowup";
            this.gcVoucherFollowup.Size = new System.Drawing.Size(1036, 624);
            this.gcVoucherFollowup.TabIndex = 7;
            this.gcVoucherFollowup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVoucherFollowup});
            // 
            // gvVoucherFollowup
            // 
            this.gvVoucherFollowup.DetailHeight = 404;
            this.gvVoucherFollowup.GridControl = this.gcVoucherFollowup;
            this.gvVoucherFollowup.Name = "gvVoucherFollowup";
            this.gvVoucherFollowup.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvVoucherFollowup.DoubleClick += new System.EventHandler(this.gvVoucherFollowup_DoubleClick);
            // 
            // frmVoucherFollowupReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1306, 662);
            this.Controls.Add(this.gcVoucherFollowup);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsTrialBalance);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmVoucherFollowupReport";
            this.Text = "Voucher Followup Report";
            this.Load += new System.EventHandler(this.frmVoucherFollowupReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbFromUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVoucherFollowup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVoucherFollowup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinToolStripReportIndex tsTrialBalance;
        private DevExpress.XtraGrid.GridControl gcVoucherFollowup;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVoucherFollowup;
        private WinControls.WinCheckBox cbSent;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.WinButtonEdit stbFromUser;
        private WinControls.WinLookUpEdit cbInvoiceKind;
        private WinControls.WinLookUpEdit cbKind;
        private WinControls.WinLookUpEdit cbStatus;
    }
}
