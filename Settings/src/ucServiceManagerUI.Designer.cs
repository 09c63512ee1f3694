namespace Settings
{
    partial class ucServiceManagerUI
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucServiceManagerUI));
            this.tbServiceStatus = new WinControls.WinTextBox(this.components);
            this.stbReminderPath = new WinControls.WinButtonEdit();
            this.tbServiceName = new WinControls.WinTextBox(this.components);
            this.tbInterval = new WinControls.WinTextBox(this.components);
            this.lbTitelServiceRegistration = new DevExpress.XtraEditors.LabelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.cbCronExpression = new WinControls.WinLookUpEdit();
            this.btnRegisterService = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnregisterService = new DevExpress.XtraEditors.SimpleButton();
            this.cbStartType = new WinControls.WinLookUpEdit();
            this.btnStartService = new DevExpress.XtraEditors.SimpleButton();
            this.btnStopService = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestartService = new DevExpress.XtraEditors.SimpleButton();
            this.gStatus = new DevExpress.XtraEditors.GroupControl();
            this.gRegistration = new DevExpress.XtraEditors.GroupControl();
            this.tbRemoteMachine = new WinControls.WinTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.stbReminderPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCronExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStartType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gStatus)).BeginInit();
            this.gStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gRegistration)).BeginInit();
            this.gRegistration.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbServiceStatus
            // 
            this.tbServiceStatus.DecmailRound = 2;
            this.tbServiceStatus.DelayedTextChangedTimeout = 0;
            this.tbServiceStatus.IsDecmailRound = false;
            this.tbServiceStatus.Label = "Service Status";
            this.tbServiceStatus.LabelArabic = "حالة الخدمة";
            this.tbServiceStatus.Location = new System.Drawing.Point(130, 247);
            this.tbServiceStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbServiceStatus.Name = "tbServiceStatus";
            this.tbServiceStatus.ReadOnly = true;
            this.tbServiceStatus.Size = new System.Drawing.Size(210, 23);
            this.tbServiceStatus.TabIndex = 40;
            // 
            // stbReminderPath
            // 
            this.stbReminderPath.Label = "Reminder Path";
            this.stbReminderPath.LabelArabic = "مسار المنبه";
            this.stbReminderPath.Location = new System.Drawing.Point(130, 276);
            this.stbReminderPath.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbReminderPath.Name = "stbReminderPath";
            this.stbReminderPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbReminderPath.Properties.ReadOnly = true;
            this.stbReminderPath.Size = new System.Drawing.Size(566, 20);
            this.stbReminderPath.TabIndex = 39;
            // 
            // tbServiceName
            // 
            this.tbServiceName.DecmailRound = 2;
            this.tbServiceName.DelayedTextChangedTimeout = 0;
            this.tbServiceName.IsDecmailRound = false;
            this.tbServiceName.Label = "Service Name";
            this.tbServiceName.LabelArabic = "إسم الخدمة";
            this.tbServiceName.Location = new System.Drawing.Point(130, 218);
            this.tbServiceName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbServiceName.Name = "tbServiceName";
            this.tbServiceName.ReadOnly = true;
            this.tbServiceName.Size = new System.Drawing.Size(210, 23);
            this.tbServiceName.TabIndex = 34;
            // 
            // tbInterval
            // 
            this.tbInterval.DecmailRound = 2;
            this.tbInterval.DelayedTextChangedTimeout = 0;
            this.tbInterval.IsDecmailRound = false;
            this.tbInterval.Label = "Interval";
            this.tbInterval.LabelArabic = "الفاصل الزمني";
            this.tbInterval.Location = new System.Drawing.Point(486, 218);
            this.tbInterval.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbInterval.Name = "tbInterval";
            this.tbInterval.Size = new System.Drawing.Size(210, 23);
            this.tbInterval.TabIndex = 35;
            this.tbInterval.Text = "10";
            this.tbInterval.TextChanged += new System.EventHandler(this.tbInterval_TextChanged);
            // 
            // lbTitelServiceRegistration
            // 
            this.lbTitelServiceRegistration.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitelServiceRegistration.Appearance.Options.UseFont = true;
            this.lbTitelServiceRegistration.Location = new System.Drawing.Point(309, 26);
            this.lbTitelServiceRegistration.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lbTitelServiceRegistration.Name = "lbTitelServiceRegistration";
            this.lbTitelServiceRegistration.Size = new System.Drawing.Size(165, 19);
            this.lbTitelServiceRegistration.TabIndex = 46;
            this.lbTitelServiceRegistration.Text = "Service Registration";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Location = new System.Drawing.Point(29, 35);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(42, 39);
            this.btnRefresh.TabIndex = 52;
            this.btnRefresh.ToolTip = "Refresh Data";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cbCronExpression
            // 
            this.cbCronExpression.EnableTextEntry = false;
            this.cbCronExpression.IsFinancialYear = false;
            this.cbCronExpression.IsTaxPeriod = false;
            this.cbCronExpression.Label = "Cron Expression";
            this.cbCronExpression.LabelArabic = "تعبير كرون";
            this.cbCronExpression.Location = new System.Drawing.Point(486, 189);
            this.cbCronExpression.Name = "cbCronExpression";
            this.cbCronExpression.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbCronExpression.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCronExpression.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCronExpression.ShowUnselectedItem = false;
            this.cbCronExpression.Size = new System.Drawing.Size(210, 20);
            this.cbCronExpression.TabIndex = 58;
            this.cbCronExpression.EditValueChanged += new System.EventHandler(this.cbCronExpression_EditValueChanged);
            // 
            // btnRegisterService
            // 
            this.btnRegisterService.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRegisterService.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRegisterService.ImageOptions.SvgImage")));
            this.btnRegisterService.Location = new System.Drawing.Point(125, 35);
            this.btnRegisterService.Name = "btnRegisterService";
            this.btnRegisterService.Size = new System.Drawing.Size(42, 39);
            this.btnRegisterService.TabIndex = 89;
            this.btnRegisterService.ToolTip = "Register  Service";
            this.btnRegisterService.Click += new System.EventHandler(this.btnRegisterService_Click);
            // 
            // btnUnregisterService
            // 
            this.btnUnregisterService.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnUnregisterService.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUnregisterService.ImageOptions.SvgImage")));
            this.btnUnregisterService.Location = new System.Drawing.Point(77, 35);
            this.btnUnregisterService.Name = "btnUnregisterService";
            this.btnUnregisterService.Size = new System.Drawing.Size(42, 39);
            this.btnUnregisterService.TabIndex = 90;
            this.btnUnregisterService.ToolTip = "Unregister  Service";
            this.btnUnregisterService.Click += new System.EventHandler(this.btnUnregisterService_Click);
            // 
            // cbStartType
            // 
            this.cbStartType.EnableTextEntry = false;
            this.cbStartType.IsFinancialYear = false;
            this.cbStartType.IsTaxPeriod = false;
            this.cbStartType.Label = "Start Type";
            this.cbStartType.LabelArabic = "نوع البدء";
            this.cbStartType.Location = new System.Drawing.Point(486, 250);
            this.cbStartType.Name = "cbStartType";
            this.cbStartType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbStartType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbStartType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStartType.Properties.NullText = "Service hasn't been registered yet.";
            this.cbStartType.ShowUnselectedItem = false;
            this.cbStartType.Size = new System.Drawing.Size(210, 20);
            this.cbStartType.TabIndex = 98;
            this.cbStartType.EditValueChanged += new System.EventHandler(this.cbStartType_EditValueChanged);
            // 
            // btnStartService
            // 
            this.btnStartService.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnStartService.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStartService.ImageOptions.SvgImage")));
            this.btnStartService.Location = new System.Drawing.Point(30, 35);
            this.btnStartService.Name = "btnStartService";
            this.btnStartService.Size = new System.Drawing.Size(42, 39);
            this.btnStartService.TabIndex = 106;
            this.btnStartService.ToolTip = "Start Service";
            this.btnStartService.Click += new System.EventHandler(this.btnStartService_Click);
            // 
            // btnStopService
            // 
            this.btnStopService.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnStopService.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStopService.ImageOptions.SvgImage")));
            this.btnStopService.Location = new System.Drawing.Point(78, 35);
            this.btnStopService.Name = "btnStopService";
            this.btnStopService.Size = new System.Drawing.Size(42, 39);
            this.btnStopService.TabIndex = 107;
            this.btnStopService.ToolTip = "Stop Service";
            this.btnStopService.Click += new System.EventHandler(this.btnStopService_Click);
            // 
            // btnRestartService
            // 
            this.btnRestartService.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRestartService.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRestartService.ImageOptions.SvgImage")));
            this.btnRestartService.Location = new System.Drawing.Point(126, 35);
            this.btnRestartService.Name = "btnRestartService";
            this.btnRestartService.Size = new System.Drawing.Size(42, 39);
            this.btnRestartService.TabIndex = 108;
            this.btnRestartService.ToolTip = "Restart  Service";
            this.btnRestartService.Click += new System.EventHandler(this.btnRestartService_Click);
            // 
            // gStatus
            // 
            this.gStatus.Controls.Add(this.btnStartService);
            this.gStatus.Controls.Add(this.btnRestartService);
            this.gStatus.Controls.Add(this.btnStopService);
            this.gStatus.Location = new System.Drawing.Point(130, 68);
            this.gStatus.Name = "gStatus";
            this.gStatus.Size = new System.Drawing.Size(199, 91);
            this.gStatus.TabIndex = 116;
            this.gStatus.Text = "Status";
            // 
            // gRegistration
            // 
            this.gRegistration.Controls.Add(this.btnRegisterService);
            this.gRegistration.Controls.Add(this.btnRefresh);
            this.gRegistration.Controls.Add(this.btnUnregisterService);
            this.gRegistration.Location = new System.Drawing.Point(496, 68);
            this.gRegistration.Name = "gRegistration";
            this.gRegistration.Size = new System.Drawing.Size(200, 91);
            this.gRegistration.TabIndex = 124;
            this.gRegistration.Text = "Registration";
            // 
            // tbRemoteMachine
            // 
            this.tbRemoteMachine.DecmailRound = 2;
            this.tbRemoteMachine.DelayedTextChangedTimeout = 0;
            this.tbRemoteMachine.IsDecmailRound = false;
            this.tbRemoteMachine.Label = "Remote machine";
            this.tbRemoteMachine.LabelArabic = "الخادم";
            this.tbRemoteMachine.Location = new System.Drawing.Point(130, 188);
            this.tbRemoteMachine.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbRemoteMachine.Name = "tbRemoteMachine";
            this.tbRemoteMachine.ReadOnly = true;
            this.tbRemoteMachine.Size = new System.Drawing.Size(210, 23);
            this.tbRemoteMachine.TabIndex = 132;
            // 
            // ucServiceManagerUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbRemoteMachine);
            this.Controls.Add(this.gRegistration);
            this.Controls.Add(this.gStatus);
            this.Controls.Add(this.cbStartType);
            this.Controls.Add(this.cbCronExpression);
            this.Controls.Add(this.lbTitelServiceRegistration);
            this.Controls.Add(this.tbServiceStatus);
            this.Controls.Add(this.stbReminderPath);
            this.Controls.Add(this.tbServiceName);
            this.Controls.Add(this.tbInterval);
            this.Name = "ucServiceManagerUI";
            this.Size = new System.Drawing.Size(864, 332);
            this.Load += new System.EventHandler(this.ucServiceManagerUI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stbReminderPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCronExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStartType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gStatus)).EndInit();
            this.gStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gRegistration)).EndInit();
            this.gRegistration.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinControls.WinTextBox tbServiceStatus;
        private WinControls.WinButtonEdit stbReminderPath;
        private WinControls.WinTextBox tbServiceName;
        private WinControls.WinTextBox tbInterval;
        private DevExpress.XtraEditors.LabelControl lbTitelServiceRegistration;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private WinControls.WinLookUpEdit cbCronExpression;
        private DevExpress.XtraEditors.SimpleButton btnRegisterService;
        private DevExpress.XtraEditors.SimpleButton btnUnregisterService;
        private WinControls.WinLookUpEdit cbStartType;
        private DevExpress.XtraEditors.SimpleButton btnStartService;
        private DevExpress.XtraEditors.SimpleButton btnStopService;
        private DevExpress.XtraEditors.SimpleButton btnRestartService;
        private DevExpress.XtraEditors.GroupControl gStatus;
        private DevExpress.XtraEditors.GroupControl gRegistration;
        private WinControls.WinTextBox winTextBox1;
        private WinControls.WinTextBox tbRemoteMachine;
    }
}
