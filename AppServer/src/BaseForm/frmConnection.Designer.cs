namespace AppServer.BaseForm
{
    partial class frmConnection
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
            this.panelMySql = new System.Windows.Forms.Panel();
            this.MyServer = new WinControls.WinTextBox(this.components);
            this.MyDB = new WinControls.WinTextBox(this.components);
            this.MyUser = new WinControls.WinTextBox(this.components);
            this.MyPassword = new WinControls.WinTextBox(this.components);
            this.panelOracle = new System.Windows.Forms.Panel();
            this.ORDatabase = new WinControls.WinTextBox(this.components);
            this.ORUser = new WinControls.WinTextBox(this.components);
            this.ORPassword = new WinControls.WinTextBox(this.components);
            this.ORServer = new WinControls.WinTextBox(this.components);
            this.panelmsSql = new System.Windows.Forms.Panel();
            this.cbMSServer = new WinControls.WinLookUpEdit();
            this.MSDatabase = new WinControls.WinTextBox(this.components);
            this.MSUser = new WinControls.WinTextBox(this.components);
            this.MSPassword = new WinControls.WinTextBox(this.components);
            this.cbUpdateDataBase = new System.Windows.Forms.CheckBox();
            this.MSIntergatedSecurity = new System.Windows.Forms.CheckBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tsCreateDataBase = new WinControls.WinToolStripItm(this.components);
            this.cbIsAudited = new System.Windows.Forms.CheckBox();
            this.cbDBType = new WinControls.WinLookUpEdit();
            this.panelMySql.SuspendLayout();
            this.panelOracle.SuspendLayout();
            this.panelmsSql.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMSServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDBType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMySql
            // 
            this.panelMySql.Controls.Add(this.MyServer);
            this.panelMySql.Controls.Add(this.MyDB);
            this.panelMySql.Controls.Add(this.MyUser);
            this.panelMySql.Controls.Add(this.MyPassword);
            this.panelMySql.Location = new System.Drawing.Point(19, 136);
            this.panelMySql.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelMySql.Name = "panelMySql";
            this.panelMySql.Size = new System.Drawing.Size(354, 143);
            this.panelMySql.TabIndex = 14;
            this.panelMySql.Visible = false;
            // 
            // MyServer
            // 
            this.MyServer.DecmailRound = 2;
            this.MyServer.DelayedTextChangedTimeout = 0;
            this.MyServer.IsDecmailRound = false;
            this.MyServer.Label = "Server";
            this.MyServer.LabelArabic = "Server";
            this.MyServer.Location = new System.Drawing.Point(102, 14);
            this.MyServer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MyServer.Name = "MyServer";
            this.MyServer.Size = new System.Drawing.Size(221, 23);
            this.MyServer.TabIndex = 0;
            // 
            // MyDB
            // 
            this.MyDB.DecmailRound = 2;
            this.MyDB.DelayedTextChangedTimeout = 0;
            this.MyDB.IsDecmailRound = false;
            this.MyDB.Label = "DataBase";
            this.MyDB.LabelArabic = "DataBase";
            this.MyDB.Location = new System.Drawing.Point(102, 44);
            this.MyDB.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MyDB.Name = "MyDB";
            this.MyDB.Size = new System.Drawing.Size(221, 23);
            this.MyDB.TabIndex = 1;
            // 
            // MyUser
            // 
            this.MyUser.DecmailRound = 2;
            this.MyUser.DelayedTextChangedTimeout = 0;
            this.MyUser.IsDecmailRound = false;
            this.MyUser.Label = "User";
            this.MyUser.LabelArabic = "User";
            this.MyUser.Location = new System.Drawing.Point(102, 74);
            this.MyUser.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MyUser.Name = "MyUser";
            this.MyUser.Size = new System.Drawing.Size(221, 23);
            this.MyUser.TabIndex = 2;
            // 
            // MyPassword
            // 
            this.MyPassword.DecmailRound = 2;
            this.MyPassword.DelayedTextChangedTimeout = 0;
            this.MyPassword.IsDecmailRound = false;
            this.MyPassword.Label = "Password";
            this.MyPassword.LabelArabic = "Password";
            this.MyPassword.Location = new System.Drawing.Point(102, 104);
            this.MyPassword.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MyPassword.Name = "MyPassword";
            this.MyPassword.Size = new System.Drawing.Size(221, 23);
            this.MyPassword.TabIndex = 3;
            // 
            // panelOracle
            // 
            this.panelOracle.Controls.Add(this.ORDatabase);
            this.panelOracle.Controls.Add(this.ORUser);
            this.panelOracle.Controls.Add(this.ORPassword);
            this.panelOracle.Controls.Add(this.ORServer);
            this.panelOracle.Location = new System.Drawing.Point(379, 136);
            this.panelOracle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelOracle.Name = "panelOracle";
            this.panelOracle.Size = new System.Drawing.Size(354, 143);
            this.panelOracle.TabIndex = 100;
            this.panelOracle.Visible = false;
            // 
            // ORDatabase
            // 
            this.ORDatabase.DecmailRound = 2;
            this.ORDatabase.DelayedTextChangedTimeout = 0;
            this.ORDatabase.IsDecmailRound = false;
            this.ORDatabase.Label = "DataBase";
            this.ORDatabase.LabelArabic = "DataBase";
            this.ORDatabase.Location = new System.Drawing.Point(111, 44);
            this.ORDatabase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ORDatabase.Name = "ORDatabase";
            this.ORDatabase.Size = new System.Drawing.Size(221, 23);
            this.ORDatabase.TabIndex = 1;
            // 
            // ORUser
            // 
            this.ORUser.DecmailRound = 2;
            this.ORUser.DelayedTextChangedTimeout = 0;
            this.ORUser.IsDecmailRound = false;
            this.ORUser.Label = "User";
            this.ORUser.LabelArabic = "User";
            this.ORUser.Location = new System.Drawing.Point(111, 74);
            this.ORUser.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ORUser.Name = "ORUser";
            this.ORUser.Size = new System.Drawing.Size(221, 23);
            this.ORUser.TabIndex = 2;
            // 
            // ORPassword
            // 
            this.ORPassword.DecmailRound = 2;
            this.ORPassword.DelayedTextChangedTimeout = 0;
            this.ORPassword.IsDecmailRound = false;
            this.ORPassword.Label = "Password";
            this.ORPassword.LabelArabic = "Password";
            this.ORPassword.Location = new System.Drawing.Point(111, 104);
            this.ORPassword.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ORPassword.Name = "ORPassword";
            this.ORPassword.Size = new System.Drawing.Size(221, 23);
            this.ORPassword.TabIndex = 3;
            // 
            // ORServer
            // 
            this.ORServer.DecmailRound = 2;
            this.ORServer.DelayedTextChangedTimeout = 0;
            this.ORServer.IsDecmailRound = false;
            this.ORServer.Label = "Server";
            this.ORServer.LabelArabic = "Server";
            this.ORServer.Location = new System.Drawing.Point(111, 14);
            this.ORServer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ORServer.Name = "ORServer";
            this.ORServer.Size = new System.Drawing.Size(221, 23);
            this.ORServer.TabIndex = 0;
            // 
            // panelmsSql
            // 
            this.panelmsSql.Controls.Add(this.cbMSServer);
            this.panelmsSql.Controls.Add(this.MSDatabase);
            this.panelmsSql.Controls.Add(this.MSUser);
            this.panelmsSql.Controls.Add(this.MSPassword);
            this.panelmsSql.Controls.Add(this.cbUpdateDataBase);
            this.panelmsSql.Controls.Add(this.MSIntergatedSecurity);
            this.panelmsSql.Location = new System.Drawing.Point(379, 286);
            this.panelmsSql.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelmsSql.Name = "panelmsSql";
            this.panelmsSql.Size = new System.Drawing.Size(354, 156);
            this.panelmsSql.TabIndex = 104;
            this.panelmsSql.Visible = false;
            // 
            // cbMSServer
            // 
            this.cbMSServer.EnableTextEntry = true;
            this.cbMSServer.IsFinancialYear = false;
            this.cbMSServer.IsTaxPeriod = false;
            this.cbMSServer.Label = "Server";
            this.cbMSServer.LabelArabic = "Server";
            this.cbMSServer.Location = new System.Drawing.Point(111, 10);
            this.cbMSServer.Name = "cbMSServer";
            this.cbMSServer.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbMSServer.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cbMSServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMSServer.Properties.NullText = "";
            this.cbMSServer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbMSServer.ShowUnselectedItem = false;
            this.cbMSServer.Size = new System.Drawing.Size(221, 20);
            this.cbMSServer.TabIndex = 109;
            // 
            // MSDatabase
            // 
            this.MSDatabase.DecmailRound = 2;
            this.MSDatabase.DelayedTextChangedTimeout = 0;
            this.MSDatabase.IsDecmailRound = false;
            this.MSDatabase.Label = "DataBase";
            this.MSDatabase.LabelArabic = "DataBase";
            this.MSDatabase.Location = new System.Drawing.Point(111, 40);
            this.MSDatabase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MSDatabase.Name = "MSDatabase";
            this.MSDatabase.Size = new System.Drawing.Size(221, 23);
            this.MSDatabase.TabIndex = 1;
            // 
            // MSUser
            // 
            this.MSUser.DecmailRound = 2;
            this.MSUser.DelayedTextChangedTimeout = 0;
            this.MSUser.IsDecmailRound = false;
            this.MSUser.Label = "User";
            this.MSUser.LabelArabic = "User";
            this.MSUser.Location = new System.Drawing.Point(111, 70);
            this.MSUser.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MSUser.Name = "MSUser";
            this.MSUser.Size = new System.Drawing.Size(221, 23);
            this.MSUser.TabIndex = 2;
            // 
            // MSPassword
            // 
            this.MSPassword.DecmailRound = 2;
            this.MSPassword.DelayedTextChangedTimeout = 0;
            this.MSPassword.IsDecmailRound = false;
            this.MSPassword.Label = "Password";
            this.MSPassword.LabelArabic = "Password";
            this.MSPassword.Location = new System.Drawing.Point(111, 100);
            this.MSPassword.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MSPassword.Name = "MSPassword";
            this.MSPassword.Size = new System.Drawing.Size(221, 23);
            this.MSPassword.TabIndex = 3;
            // 
            // cbUpdateDataBase
            // 
            this.cbUpdateDataBase.AutoSize = true;
            this.cbUpdateDataBase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbUpdateDataBase.Location = new System.Drawing.Point(197, 133);
            this.cbUpdateDataBase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbUpdateDataBase.Name = "cbUpdateDataBase";
            this.cbUpdateDataBase.Size = new System.Drawing.Size(115, 19);
            this.cbUpdateDataBase.TabIndex = 4;
            this.cbUpdateDataBase.Text = "Update Database";
            // 
            // MSIntergatedSecurity
            // 
            this.MSIntergatedSecurity.AutoSize = true;
            this.MSIntergatedSecurity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MSIntergatedSecurity.Location = new System.Drawing.Point(83, 134);
            this.MSIntergatedSecurity.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MSIntergatedSecurity.Name = "MSIntergatedSecurity";
            this.MSIntergatedSecurity.Size = new System.Drawing.Size(55, 19);
            this.MSIntergatedSecurity.TabIndex = 4;
            this.MSIntergatedSecurity.Text = "Auth.";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // tsCreateDataBase
            // 
            this.tsCreateDataBase.Location = new System.Drawing.Point(0, 0);
            this.tsCreateDataBase.Name = "tsCreateDataBase";
            this.tsCreateDataBase.Size = new System.Drawing.Size(1085, 38);
            this.tsCreateDataBase.TabIndex = 105;
            this.tsCreateDataBase.tb_KeyDown = null;
            this.tsCreateDataBase.Text = "winToolStripItm1";
            this.tsCreateDataBase.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsCreateDataBase_ItemClicked);
            // 
            // cbIsAudited
            // 
            this.cbIsAudited.AutoSize = true;
            this.cbIsAudited.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbIsAudited.Location = new System.Drawing.Point(48, 96);
            this.cbIsAudited.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbIsAudited.Name = "cbIsAudited";
            this.cbIsAudited.Size = new System.Drawing.Size(68, 19);
            this.cbIsAudited.TabIndex = 4;
            this.cbIsAudited.Text = "Audited";
            // 
            // cbDBType
            // 
            this.cbDBType.EnableTextEntry = false;
            this.cbDBType.IsFinancialYear = false;
            this.cbDBType.IsTaxPeriod = false;
            this.cbDBType.Label = "S";
            this.cbDBType.LabelArabic = "S";
            this.cbDBType.Location = new System.Drawing.Point(48, 65);
            this.cbDBType.Name = "cbDBType";
            this.cbDBType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbDBType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbDBType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDBType.ShowUnselectedItem = false;
            this.cbDBType.Size = new System.Drawing.Size(293, 20);
            this.cbDBType.TabIndex = 107;
            this.cbDBType.EditValueChanged += new System.EventHandler(this.cbDBType_SelectedIndexChanged);
            // 
            // frmConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1085, 560);
            this.Controls.Add(this.cbDBType);
            this.Controls.Add(this.tsCreateDataBase);
            this.Controls.Add(this.panelmsSql);
            this.Controls.Add(this.cbIsAudited);
            this.Controls.Add(this.panelOracle);
            this.Controls.Add(this.panelMySql);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "frmConnection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DB Connection";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConnection_FormClosing);
            this.Load += new System.EventHandler(this.frmConnection_Load);
            this.panelMySql.ResumeLayout(false);
            this.panelMySql.PerformLayout();
            this.panelOracle.ResumeLayout(false);
            this.panelOracle.PerformLayout();
            this.panelmsSql.ResumeLayout(false);
            this.panelmsSql.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMSServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDBType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelMySql;
        private WinControls.WinTextBox MyServer;
        private WinControls.WinTextBox MyDB;
        private WinControls.WinTextBox MyUser;
        private WinControls.WinTextBox MyPassword;
        private System.Windows.Forms.Panel panelOracle;
        private WinControls.WinTextBox ORDatabase;
        private WinControls.WinTextBox ORUser;
        private WinControls.WinTextBox ORPassword;
        private WinControls.WinTextBox ORServer;
        private System.Windows.Forms.Panel panelmsSql;
        private WinControls.WinTextBox MSDatabase;
        private WinControls.WinTextBox MSUser;
        private WinControls.WinTextBox MSPassword;
        private System.Windows.Forms.CheckBox MSIntergatedSecurity;
        private WinControls.WinToolStripItm tsCreateDataBase;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.CheckBox cbUpdateDataBase;
        private System.Windows.Forms.CheckBox cbIsAudited;
        private WinControls.WinLookUpEdit cbDBType;
        private WinControls.WinLookUpEdit cbMSServer;
    }
}
