namespace MaintenanceApp.MaintenanceRequest
{
    partial class frmMaintenanceStage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintenanceStage));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabeGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.winTextBox3 = new WinControls.WinTextBox(this.components);
            this.winTextBox2 = new WinControls.WinTextBox(this.components);
            this.winTextBox1 = new WinControls.WinTextBox(this.components);
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbSpecialNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tabUsers = new DevExpress.XtraTab.XtraTabPage();
            this.btnUserDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnUserAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsers = new DevExpress.XtraGrid.GridControl();
            this.gvUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsMaintenanceStage = new WinControls.WinToolStripItm(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabeGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            this.tabUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 38);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabeGeneral;
            this.xtraTabControl1.Size = new System.Drawing.Size(800, 412);
            this.xtraTabControl1.TabIndex = 346;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabeGeneral,
            this.tabUsers});
            // 
            // tabeGeneral
            // 
            this.tabeGeneral.Controls.Add(this.groupControl1);
            this.tabeGeneral.Controls.Add(this.pictureEdit);
            this.tabeGeneral.Controls.Add(this.tbNote);
            this.tabeGeneral.Controls.Add(this.tbEnglishName);
            this.tabeGeneral.Controls.Add(this.tbLocalName);
            this.tabeGeneral.Controls.Add(this.tbSpecialNumber);
            this.tabeGeneral.Controls.Add(this.tbCode);
            this.tabeGeneral.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabeGeneral.ImageOptions.Image")));
            this.tabeGeneral.Name = "tabeGeneral";
            this.tabeGeneral.Size = new System.Drawing.Size(798, 384);
            this.tabeGeneral.Text = "General";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.winTextBox3);
            this.groupControl1.Controls.Add(this.winTextBox2);
            this.groupControl1.Controls.Add(this.winTextBox1);
            this.groupControl1.Location = new System.Drawing.Point(106, 79);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(185, 52);
            this.groupControl1.TabIndex = 334;
            this.groupControl1.Text = "Estimated:Days \\ Hours \\ Minutes";
            // 
            // winTextBox3
            // 
            this.winTextBox3.DecmailRound = 2;
            this.winTextBox3.DelayedTextChangedTimeout = 0;
            this.winTextBox3.IsDecmailRound = false;
            this.winTextBox3.Label = "";
            this.winTextBox3.LabelArabic = "";
            this.winTextBox3.Location = new System.Drawing.Point(134, 23);
            this.winTextBox3.Name = "winTextBox3";
            this.winTextBox3.Size = new System.Drawing.Size(35, 21);
            this.winTextBox3.TabIndex = 2;
            // 
            // winTextBox2
            // 
            this.winTextBox2.DecmailRound = 2;
            this.winTextBox2.DelayedTextChangedTimeout = 0;
            this.winTextBox2.IsDecmailRound = false;
            this.winTextBox2.Label = "";
            this.winTextBox2.LabelArabic = "";
            this.winTextBox2.Location = new System.Drawing.Point(97, 23);
            this.winTextBox2.Name = "winTextBox2";
            this.winTextBox2.Size = new System.Drawing.Size(35, 21);
            this.winTextBox2.TabIndex = 2;
            // 
            // winTextBox1
            // 
            this.winTextBox1.DecmailRound = 2;
            this.winTextBox1.DelayedTextChangedTimeout = 0;
            this.winTextBox1.IsDecmailRound = false;
            this.winTextBox1.Label = "";
            this.winTextBox1.LabelArabic = "";
            this.winTextBox1.Location = new System.Drawing.Point(60, 23);
            this.winTextBox1.Name = "winTextBox1";
            this.winTextBox1.Size = new System.Drawing.Size(35, 21);
            this.winTextBox1.TabIndex = 2;
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(735, 3);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(56, 47);
            this.pictureEdit.TabIndex = 326;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(106, 137);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(502, 21);
            this.tbNote.TabIndex = 250;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(423, 52);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(185, 21);
            this.tbEnglishName.TabIndex = 3;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(106, 52);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(185, 21);
            this.tbLocalName.TabIndex = 2;
            // 
            // tbSpecialNumber
            // 
            this.tbSpecialNumber.DecmailRound = 2;
            this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
            this.tbSpecialNumber.IsDecmailRound = false;
            this.tbSpecialNumber.Label = "No Start from";
            this.tbSpecialNumber.LabelArabic = "رقم البداية";
            this.tbSpecialNumber.Location = new System.Drawing.Point(423, 25);
            this.tbSpecialNumber.Name = "tbSpecialNumber";
            this.tbSpecialNumber.Size = new System.Drawing.Size(185, 21);
            this.tbSpecialNumber.TabIndex = 5;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(106, 25);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(185, 21);
            this.tbCode.TabIndex = 1;
            // 
            // tabUsers
            // 
            this.tabUsers.Controls.Add(this.btnUserDelete);
            this.tabUsers.Controls.Add(this.btnUserAdd);
            this.tabUsers.Controls.Add(this.gcUsers);
            this.tabUsers.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabUsers.ImageOptions.Image")));
            this.tabUsers.Name = "tabUsers";
            this.tabUsers.Size = new System.Drawing.Size(798, 384);
            this.tabUsers.Text = "Users";
            // 
            // btnUserDelete
            // 
            this.btnUserDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUserDelete.ImageOptions.Image")));
            this.btnUserDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUserDelete.Location = new System.Drawing.Point(35, 2);
            this.btnUserDelete.Name = "btnUserDelete";
            this.btnUserDelete.Size = new System.Drawing.Size(27, 27);
            this.btnUserDelete.TabIndex = 8;
            this.btnUserDelete.Click += new System.EventHandler(this.btnUserDelete_Click);
            // 
            // btnUserAdd
            // 
            this.btnUserAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUserAdd.ImageOptions.Image")));
            this.btnUserAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUserAdd.Location = new System.Drawing.Point(4, 2);
            this.btnUserAdd.Name = "btnUserAdd";
            this.btnUserAdd.Size = new System.Drawing.Size(27, 27);
            this.btnUserAdd.TabIndex = 7;
            this.btnUserAdd.Click += new System.EventHandler(this.btnUserAdd_Click);
            // 
            // gcUsers
            // 
            this.gcUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcUsers.Location = new System.Drawing.Point(-1, 33);
            this.gcUsers.MainView = this.gvUsers;
            this.gcUsers.Name = "gcUsers";
            this.gcUsers.Size = new System.Drawing.Size(792, 349);
            this.gcUsers.TabIndex = 6;
            this.gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsers});
            // 
            // gvUsers
            // 
            this.gvUsers.GridControl = this.gcUsers;
            this.gvUsers.Name = "gvUsers";
            // 
            // tsMaintenanceStage
            // 
            this.tsMaintenanceStage.Location = new System.Drawing.Point(0, 0);
            this.tsMaintenanceStage.Name = "tsMaintenanceStage";
            this.tsMaintenanceStage.Size = new System.Drawing.Size(800, 38);
            this.tsMaintenanceStage.TabIndex = 345;
            this.tsMaintenanceStage.tb_KeyDown = null;
            this.tsMaintenanceStage.Text = "winToolStripItm1";
            this.tsMaintenanceStage.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMaintenanceStage_ItemClicked);
            // 
            // frmMaintenanceStage
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tsMaintenanceStage);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmMaintenanceStage";
            this.Text = "Maintenance Stage";
            this.Load += new System.EventHandler(this.frmMaintenanceJobProperty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabeGeneral.ResumeLayout(false);
            this.tabeGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            this.tabUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabeGeneral;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbSpecialNumber;
        private WinControls.WinTextBox tbCode;
        private DevExpress.XtraTab.XtraTabPage tabUsers;
        private DevExpress.XtraEditors.SimpleButton btnUserDelete;
        private DevExpress.XtraEditors.SimpleButton btnUserAdd;
        private DevExpress.XtraGrid.GridControl gcUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsers;
        private WinControls.WinToolStripItm tsMaintenanceStage;
        private WinControls.WinTextBox winTextBox1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private WinControls.WinTextBox winTextBox3;
        private WinControls.WinTextBox winTextBox2;
    }
}
