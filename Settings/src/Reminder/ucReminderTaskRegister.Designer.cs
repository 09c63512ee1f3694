namespace Settings.Reminder
{
    partial class ucReminderTaskRegister
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tbTaskDefinition = new WinControls.WinTextBox(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.tbIntervalMinute = new WinControls.WinTextBox(this.components);
            this.btnUnregister = new System.Windows.Forms.Button();
            this.stbReminderPath = new WinControls.WinButtonEdit();
            this.cbRemoteMachine = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.stbReminderPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRemoteMachine.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbTaskDefinition
            // 
            this.tbTaskDefinition.DecmailRound = 2;
            this.tbTaskDefinition.DelayedTextChangedTimeout = 0;
            this.tbTaskDefinition.IsDecmailRound = false;
            this.tbTaskDefinition.Label = "Task Name";
            this.tbTaskDefinition.LabelArabic = "الاسم";
            this.tbTaskDefinition.Location = new System.Drawing.Point(475, 126);
            this.tbTaskDefinition.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbTaskDefinition.Name = "tbTaskDefinition";
            this.tbTaskDefinition.ReadOnly = true;
            this.tbTaskDefinition.Size = new System.Drawing.Size(192, 23);
            this.tbTaskDefinition.TabIndex = 12;
            this.tbTaskDefinition.Text = "BrilliantReminder";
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
            this.btnSave.TabIndex = 22;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbIntervalMinute
            // 
            this.tbIntervalMinute.DecmailRound = 2;
            this.tbIntervalMinute.DelayedTextChangedTimeout = 0;
            this.tbIntervalMinute.IsDecmailRound = false;
            this.tbIntervalMinute.Label = "Minute Interval";
            this.tbIntervalMinute.LabelArabic = "كل دقيقة";
            this.tbIntervalMinute.Location = new System.Drawing.Point(475, 93);
            this.tbIntervalMinute.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbIntervalMinute.Name = "tbIntervalMinute";
            this.tbIntervalMinute.Size = new System.Drawing.Size(192, 23);
            this.tbIntervalMinute.TabIndex = 12;
            this.tbIntervalMinute.Text = "10";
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
            this.btnUnregister.TabIndex = 22;
            this.btnUnregister.UseVisualStyleBackColor = true;
            this.btnUnregister.Click += new System.EventHandler(this.btnUnregister_Click);
            // 
            // stbReminderPath
            // 
            this.stbReminderPath.Label = "Reminder Path";
            this.stbReminderPath.LabelArabic = "مسار المنبه";
            this.stbReminderPath.Location = new System.Drawing.Point(119, 126);
            this.stbReminderPath.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbReminderPath.Name = "stbReminderPath";
            this.stbReminderPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stbReminderPath.Properties.ReadOnly = true;
            this.stbReminderPath.Size = new System.Drawing.Size(191, 20);
            this.stbReminderPath.TabIndex = 28;
            // 
            // cbRemoteMachine
            // 
            this.cbRemoteMachine.IsFinancialYear = false;
            this.cbRemoteMachine.IsTaxPeriod = false;
            this.cbRemoteMachine.Label = "Remote machine";
            this.cbRemoteMachine.LabelArabic = "الخادم";
            this.cbRemoteMachine.Location = new System.Drawing.Point(119, 93);
            this.cbRemoteMachine.Name = "cbRemoteMachine";
            this.cbRemoteMachine.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbRemoteMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.cbRemoteMachine.ShowUnselectedItem = false;
            this.cbRemoteMachine.Size = new System.Drawing.Size(191, 20);
            this.cbRemoteMachine.TabIndex = 33;
            // 
            // ucReminderTaskRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbRemoteMachine);
            this.Controls.Add(this.stbReminderPath);
            this.Controls.Add(this.btnUnregister);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbTaskDefinition);
            this.Controls.Add(this.tbIntervalMinute);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucReminderTaskRegister";
            this.Size = new System.Drawing.Size(845, 193);
            this.Load += new System.EventHandler(this.ucReminderTaskRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stbReminderPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRemoteMachine.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinTextBox tbTaskDefinition;
        private System.Windows.Forms.Button btnSave;
        private WinControls.WinTextBox tbIntervalMinute;
        private System.Windows.Forms.Button btnUnregister;
        private WinControls.WinButtonEdit stbReminderPath;
        private WinControls.WinLookUpEdit cbRemoteMachine;
    }
}
