namespace Settings.Reminder
{
	partial class ucItemPriceRegister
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
			this.btnUnregister = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.tbTaskDefinition = new WinControls.WinTextBox(this.components);
			this.tbInterval = new WinControls.WinTextBox(this.components);
			this.stbItemPriceChangeServicePath = new WinControls.WinButtonEdit();
			this.cbCronExpression = new WinControls.WinLookUpEdit();
			this.cbRemoteMachine = new WinControls.WinLookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.stbItemPriceChangeServicePath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCronExpression.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbRemoteMachine.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnUnregister
			// 
			this.btnUnregister.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnUnregister.BackgroundImage = global::Settings.Properties.Resources.close16;
			this.btnUnregister.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btnUnregister.Location = new System.Drawing.Point(687, 3);
			this.btnUnregister.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnUnregister.Name = "btnUnregister";
			this.btnUnregister.Size = new System.Drawing.Size(74, 39);
			this.btnUnregister.TabIndex = 28;
			this.btnUnregister.UseVisualStyleBackColor = true;
			this.btnUnregister.Click += new System.EventHandler(this.btnUnregister_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnSave.BackgroundImage = global::Settings.Properties.Resources.Save_32x32;
			this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btnSave.Location = new System.Drawing.Point(768, 3);
			this.btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(74, 39);
			this.btnSave.TabIndex = 29;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(180, 22);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(295, 18);
			this.labelControl1.TabIndex = 35;
			this.labelControl1.Text = "Item Price Change Service Registration";
			// 
			// tbTaskDefinition
			// 
			this.tbTaskDefinition.DecmailRound = 2;
			this.tbTaskDefinition.DelayedTextChangedTimeout = 0;
			this.tbTaskDefinition.IsDecmailRound = false;
			this.tbTaskDefinition.Label = "Task Name";
			this.tbTaskDefinition.LabelArabic = "الاسم";
			this.tbTaskDefinition.Location = new System.Drawing.Point(119, 155);
			this.tbTaskDefinition.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tbTaskDefinition.Name = "tbTaskDefinition";
			this.tbTaskDefinition.ReadOnly = true;
			this.tbTaskDefinition.Size = new System.Drawing.Size(191, 23);
			this.tbTaskDefinition.TabIndex = 24;
			this.tbTaskDefinition.Text = "Brilliant Item Price Change";
			// 
			// tbInterval
			// 
			this.tbInterval.DecmailRound = 2;
			this.tbInterval.DelayedTextChangedTimeout = 0;
			this.tbInterval.IsDecmailRound = false;
			this.tbInterval.Label = "Interval";
			this.tbInterval.LabelArabic = "الفاصل الزمني";
			this.tbInterval.Location = new System.Drawing.Point(474, 125);
			this.tbInterval.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tbInterval.Name = "tbInterval";
			this.tbInterval.Size = new System.Drawing.Size(192, 23);
			this.tbInterval.TabIndex = 25;
			this.tbInterval.Text = "10";
			// 
			// stbItemPriceChangeServicePath
			// 
			this.stbItemPriceChangeServicePath.Label = "Service Path";
			this.stbItemPriceChangeServicePath.LabelArabic = "مسار المنبه";
			this.stbItemPriceChangeServicePath.Location = new System.Drawing.Point(119, 125);
			this.stbItemPriceChangeServicePath.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.stbItemPriceChangeServicePath.Name = "stbItemPriceChangeServicePath";
			this.stbItemPriceChangeServicePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.stbItemPriceChangeServicePath.Properties.ReadOnly = true;
			this.stbItemPriceChangeServicePath.Size = new System.Drawing.Size(191, 20);
			this.stbItemPriceChangeServicePath.TabIndex = 48;
			// 
			// cbCronExpression
			// 
			this.cbCronExpression.IsFinancialYear = false;
			this.cbCronExpression.IsTaxPeriod = false;
			this.cbCronExpression.Label = "Cron Expression";
			this.cbCronExpression.LabelArabic = "تعبير كرون";
			this.cbCronExpression.Location = new System.Drawing.Point(474, 93);
			this.cbCronExpression.Name = "cbCronExpression";
			this.cbCronExpression.NullType = default(WinControls.WinLookUpEdit.NullTypes);
			this.cbCronExpression.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbCronExpression.ShowUnselectedItem = false;
			this.cbCronExpression.Size = new System.Drawing.Size(192, 20);
			this.cbCronExpression.TabIndex = 54;
			// 
			// cbRemoteMachine
			// 
			this.cbRemoteMachine.IsFinancialYear = false;
			this.cbRemoteMachine.IsTaxPeriod = false;
			this.cbRemoteMachine.Label = "Remote machine";
			this.cbRemoteMachine.LabelArabic = "الخادم";
			this.cbRemoteMachine.Location = new System.Drawing.Point(119, 93);
			this.cbRemoteMachine.Name = "cbRemoteMachine";
			this.cbRemoteMachine.NullType = default(WinControls.WinLookUpEdit.NullTypes);
			this.cbRemoteMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbRemoteMachine.ShowUnselectedItem = false;
			this.cbRemoteMachine.Size = new System.Drawing.Size(191, 20);
			this.cbRemoteMachine.TabIndex = 55;
			// 
			// ucItemPriceRegister
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cbRemoteMachine);
			this.Controls.Add(this.cbCronExpression);
			this.Controls.Add(this.stbItemPriceChangeServicePath);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.btnUnregister);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tbTaskDefinition);
			this.Controls.Add(this.tbInterval);
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Name = "ucItemPriceRegister";
			this.Size = new System.Drawing.Size(845, 193);
			this.Load += new System.EventHandler(this.ucItemPriceRegister_Load);
			((System.ComponentModel.ISupportInitialize)(this.stbItemPriceChangeServicePath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCronExpression.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbRemoteMachine.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button btnUnregister;
		private System.Windows.Forms.Button btnSave;
		private WinControls.WinTextBox tbTaskDefinition;
		private WinControls.WinTextBox tbInterval;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private WinControls.WinButtonEdit stbItemPriceChangeServicePath;
		private WinControls.WinLookUpEdit cbCronExpression;
		private WinControls.WinLookUpEdit cbRemoteMachine;
	}
}
