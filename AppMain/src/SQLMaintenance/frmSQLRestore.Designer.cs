namespace AppMain.SQLMaintenance
{
    partial class frmSQLRestore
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSQLRestore));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnRestore = new System.Windows.Forms.Button();
            this.tbDataBaseName = new WinControls.WinTextBox(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.pbConnectionCheck = new System.Windows.Forms.PictureBox();
            this.tbPassword = new WinControls.WinTextBox(this.components);
            this.tbUser = new WinControls.WinTextBox(this.components);
            this.tbDataBase = new WinControls.WinTextBox(this.components);
            this.MSIntergatedSecurity = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbServer = new WinControls.WinLookUpEdit();
            this.cbDBType = new WinControls.WinLookUpEdit();
            this.cbCreateNew = new System.Windows.Forms.CheckBox();
            this.stbRestoreFrom = new WinControls.WinButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDataBaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnectionCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDataBase.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRestoreFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRestore
            // 
            this.btnRestore.Image = ((System.Drawing.Image)(resources.GetObject("btnRestore.Image")));
            this.btnRestore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRestore.Location = new System.Drawing.Point(183, 95);
            this.btnRestore.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(110, 47);
            this.btnRestore.TabIndex = 7;
            this.btnRestore.Text = "Restore";
            this.btnRestore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // tbDataBaseName
            // 
            this.tbDataBaseName.DecmailRound = 2;
            this.tbDataBaseName.DelayedTextChangedTimeout = 0;
            this.tbDataBaseName.IsDecmailRound = false;
            this.tbDataBaseName.Label = "DataBase Name";
            this.tbDataBaseName.LabelArabic = "اسم الملف";
            this.tbDataBaseName.Location = new System.Drawing.Point(183, 65);
            this.tbDataBaseName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbDataBaseName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbDataBaseName.Name = "tbDataBaseName";
            this.tbDataBaseName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbDataBaseName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbDataBaseName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbDataBaseName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbDataBaseName.Properties.ReadOnly = true;
            this.tbDataBaseName.Size = new System.Drawing.Size(168, 20);
            this.tbDataBaseName.TabIndex = 10;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(359, 65);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(164, 76);
            this.progressPanel1.TabIndex = 13;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // pbConnectionCheck
            // 
            this.pbConnectionCheck.BackColor = System.Drawing.Color.Transparent;
            this.pbConnectionCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbConnectionCheck.Image = ((System.Drawing.Image)(resources.GetObject("pbConnectionCheck.Image")));
            this.pbConnectionCheck.Location = new System.Drawing.Point(702, 3);
            this.pbConnectionCheck.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pbConnectionCheck.Name = "pbConnectionCheck";
            this.pbConnectionCheck.Size = new System.Drawing.Size(48, 48);
            this.pbConnectionCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbConnectionCheck.TabIndex = 39;
            this.pbConnectionCheck.TabStop = false;
            this.pbConnectionCheck.Click += new System.EventHandler(this.pbConnectionCheck_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.DecmailRound = 2;
            this.tbPassword.DelayedTextChangedTimeout = 0;
            this.tbPassword.EditValue = "YOUR_PASSWORD";
            this.tbPassword.IsDecmailRound = false;
            this.tbPassword.Label = "Password";
            this.tbPassword.LabelArabic = "الرقم السري";
            this.tbPassword.Location = new System.Drawing.Point(518, 43);
            this.tbPassword.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbPassword.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPassword.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPassword.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPassword.Size = new System.Drawing.Size(174, 20);
            this.tbPassword.TabIndex = 36;
            // 
            // tbUser
            // 
            this.tbUser.DecmailRound = 2;
            this.tbUser.DelayedTextChangedTimeout = 0;
            this.tbUser.EditValue = "sa";
            this.tbUser.IsDecmailRound = false;
            this.tbUser.Label = "User Name";
            this.tbUser.LabelArabic = "المستخدم";
            this.tbUser.Location = new System.Drawing.Point(147, 73);
            this.tbUser.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbUser.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbUser.Name = "tbUser";
            this.tbUser.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbUser.Properties.Appearance.Options.UseBorderColor = true;
            this.tbUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbUser.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbUser.Size = new System.Drawing.Size(174, 20);
            this.tbUser.TabIndex = 35;
            // 
            // tbDataBase
            // 
            this.tbDataBase.DecmailRound = 2;
            this.tbDataBase.DelayedTextChangedTimeout = 0;
            this.tbDataBase.EditValue = "myCompany";
            this.tbDataBase.IsDecmailRound = false;
            this.tbDataBase.Label = "DataBase";
            this.tbDataBase.LabelArabic = "قاعدة البيانات";
            this.tbDataBase.Location = new System.Drawing.Point(518, 73);
            this.tbDataBase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbDataBase.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbDataBase.Name = "tbDataBase";
            this.tbDataBase.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbDataBase.Properties.Appearance.Options.UseBorderColor = true;
            this.tbDataBase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbDataBase.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbDataBase.Size = new System.Drawing.Size(174, 20);
            this.tbDataBase.TabIndex = 38;
            // 
            // MSIntergatedSecurity
            // 
            this.MSIntergatedSecurity.AutoSize = true;
            this.MSIntergatedSecurity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MSIntergatedSecurity.Location = new System.Drawing.Point(524, 14);
            this.MSIntergatedSecurity.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MSIntergatedSecurity.Name = "MSIntergatedSecurity";
            this.MSIntergatedSecurity.Size = new System.Drawing.Size(55, 19);
            this.MSIntergatedSecurity.TabIndex = 37;
            this.MSIntergatedSecurity.Text = "Auth.";
            this.MSIntergatedSecurity.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbServer);
            this.panel1.Controls.Add(this.cbDBType);
            this.panel1.Controls.Add(this.pbConnectionCheck);
            this.panel1.Controls.Add(this.tbPassword);
            this.panel1.Controls.Add(this.MSIntergatedSecurity);
            this.panel1.Controls.Add(this.tbUser);
            this.panel1.Controls.Add(this.tbDataBase);
            this.panel1.Location = new System.Drawing.Point(14, 182);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(929, 118);
            this.panel1.TabIndex = 42;
            this.panel1.Visible = false;
            // 
            // cbServer
            // 
            this.cbServer.EnableTextEntry = true;
            this.cbServer.IsFinancialYear = false;
            this.cbServer.IsTaxPeriod = false;
            this.cbServer.Label = "Server";
            this.cbServer.LabelArabic = "المخدم";
            this.cbServer.Location = new System.Drawing.Point(147, 43);
            this.cbServer.Name = "cbServer";
            this.cbServer.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbServer.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cbServer.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbServer.Properties.Appearance.Options.UseBorderColor = true;
            this.cbServer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbServer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbServer.ShowUnselectedItem = false;
            this.cbServer.Size = new System.Drawing.Size(174, 20);
            this.cbServer.TabIndex = 46;
            // 
            // cbDBType
            // 
            this.cbDBType.EnableTextEntry = false;
            this.cbDBType.IsFinancialYear = false;
            this.cbDBType.IsTaxPeriod = false;
            this.cbDBType.Label = "DB Type";
            this.cbDBType.LabelArabic = "نوع قاعدة البيانات";
            this.cbDBType.Location = new System.Drawing.Point(147, 12);
            this.cbDBType.Name = "cbDBType";
            this.cbDBType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbDBType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbDBType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbDBType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbDBType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbDBType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDBType.ShowUnselectedItem = false;
            this.cbDBType.Size = new System.Drawing.Size(174, 20);
            this.cbDBType.TabIndex = 45;
            // 
            // cbCreateNew
            // 
            this.cbCreateNew.AutoSize = true;
            this.cbCreateNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbCreateNew.Location = new System.Drawing.Point(183, 156);
            this.cbCreateNew.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbCreateNew.Name = "cbCreateNew";
            this.cbCreateNew.Size = new System.Drawing.Size(138, 19);
            this.cbCreateNew.TabIndex = 37;
            this.cbCreateNew.Text = "Create New Database";
            this.cbCreateNew.Click += new System.EventHandler(this.cbCreateNew_Click);
            // 
            // stbRestoreFrom
            // 
            this.stbRestoreFrom.Label = "Restore From";
            this.stbRestoreFrom.LabelArabic = "إستعاده من";
            this.stbRestoreFrom.Location = new System.Drawing.Point(183, 35);
            this.stbRestoreFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbRestoreFrom.Name = "stbRestoreFrom";
            this.stbRestoreFrom.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbRestoreFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.stbRestoreFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbRestoreFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbRestoreFrom.Size = new System.Drawing.Size(467, 20);
            this.stbRestoreFrom.TabIndex = 46;
            this.stbRestoreFrom.SelectClick += new System.EventHandler(this.stbRestoreFrom_SelectClick);
            // 
            // frmSQLRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 306);
            this.Controls.Add(this.stbRestoreFrom);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.tbDataBaseName);
            this.Controls.Add(this.cbCreateNew);
            this.Controls.Add(this.btnRestore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSQLRestore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SQL Restore";
            this.Load += new System.EventHandler(this.frmSQLRestore_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbDataBaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnectionCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDataBase.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRestoreFrom.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnRestore;
        private WinControls.WinTextBox tbDataBaseName;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.PictureBox pbConnectionCheck;
        private WinControls.WinTextBox tbPassword;
        private WinControls.WinTextBox tbUser;
        private WinControls.WinTextBox tbDataBase;
        private System.Windows.Forms.CheckBox MSIntergatedSecurity;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbCreateNew;
        private WinControls.WinButtonEdit stbRestoreFrom;
        private WinControls.WinLookUpEdit cbServer;
        private WinControls.WinLookUpEdit cbDBType;
    }
}
