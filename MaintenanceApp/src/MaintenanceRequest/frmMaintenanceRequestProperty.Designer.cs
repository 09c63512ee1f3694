namespace MaintenanceApp.MaintenanceRequest
{
    partial class frmMaintenanceRequestProperty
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintenanceRequestProperty));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabeGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.cbShowItems = new WinControls.WinCheckBox();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbFormHeight = new WinControls.WinTextBox(this.components);
            this.tbSpecialNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tabUsers = new DevExpress.XtraTab.XtraTabPage();
            this.btnUserDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnUserAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsers = new DevExpress.XtraGrid.GridControl();
            this.gvUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsMaintenanceRequestProperty = new WinControls.WinToolStripItm(this.components);
            this.cbShowWeightAndDimension = new WinControls.WinCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabeGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFormHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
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
            this.tabeGeneral.Controls.Add(this.cbShowWeightAndDimension);
            this.tabeGeneral.Controls.Add(this.stbBranch);
            this.tabeGeneral.Controls.Add(this.cbShowItems);
            this.tabeGeneral.Controls.Add(this.pictureEdit);
            this.tabeGeneral.Controls.Add(this.tbNote);
            this.tabeGeneral.Controls.Add(this.tbEnglishName);
            this.tabeGeneral.Controls.Add(this.tbLocalName);
            this.tabeGeneral.Controls.Add(this.tbFormHeight);
            this.tabeGeneral.Controls.Add(this.tbSpecialNumber);
            this.tabeGeneral.Controls.Add(this.tbCode);
            this.tabeGeneral.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabeGeneral.ImageOptions.Image")));
            this.tabeGeneral.Name = "tabeGeneral";
            this.tabeGeneral.Size = new System.Drawing.Size(798, 384);
            this.tabeGeneral.Text = "General";
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(106, 79);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbBranch.Size = new System.Drawing.Size(165, 20);
            this.stbBranch.TabIndex = 345;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // cbShowItems
            // 
            this.cbShowItems.AutoSize = true;
            this.cbShowItems.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowItems.IsLabelTop = false;
            this.cbShowItems.Label = "Show Items";
            this.cbShowItems.LabelArabic = "إظهار المواد";
            this.cbShowItems.Location = new System.Drawing.Point(106, 106);
            this.cbShowItems.Name = "cbShowItems";
            this.cbShowItems.Size = new System.Drawing.Size(15, 14);
            this.cbShowItems.TabIndex = 335;
            this.cbShowItems.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.None;
            this.cbShowItems.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowItems.UseVisualStyleBackColor = true;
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
            this.tbNote.Location = new System.Drawing.Point(106, 126);
            this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(438, 20);
            this.tbNote.TabIndex = 250;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(379, 52);
            this.tbEnglishName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(165, 20);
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
            this.tbLocalName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(165, 20);
            this.tbLocalName.TabIndex = 2;
            // 
            // tbFormHeight
            // 
            this.tbFormHeight.DecmailRound = 2;
            this.tbFormHeight.DelayedTextChangedTimeout = 0;
            this.tbFormHeight.IsDecmailRound = false;
            this.tbFormHeight.Label = "Form Height";
            this.tbFormHeight.LabelArabic = "ارتفاع النافذه";
            this.tbFormHeight.Location = new System.Drawing.Point(379, 79);
            this.tbFormHeight.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbFormHeight.Name = "tbFormHeight";
            this.tbFormHeight.Size = new System.Drawing.Size(165, 20);
            this.tbFormHeight.TabIndex = 2;
            // 
            // tbSpecialNumber
            // 
            this.tbSpecialNumber.DecmailRound = 2;
            this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
            this.tbSpecialNumber.IsDecmailRound = false;
            this.tbSpecialNumber.Label = "No Start from";
            this.tbSpecialNumber.LabelArabic = "رقم البداية";
            this.tbSpecialNumber.Location = new System.Drawing.Point(379, 25);
            this.tbSpecialNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbSpecialNumber.Name = "tbSpecialNumber";
            this.tbSpecialNumber.Size = new System.Drawing.Size(165, 20);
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
            this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(165, 20);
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
            this.gcUsers.Location = new System.Drawing.Point(-1, 35);
            this.gcUsers.MainView = this.gvUsers;
            this.gcUsers.Name = "gcUsers";
            this.gcUsers.Size = new System.Drawing.Size(800, 350);
            this.gcUsers.TabIndex = 6;
            this.gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsers});
            // 
            // gvUsers
            // 
            this.gvUsers.GridControl = this.gcUsers;
            this.gvUsers.Name = "gvUsers";
            // 
            // tsMaintenanceRequestProperty
            // 
            this.tsMaintenanceRequestProperty.Location = new System.Drawing.Point(0, 0);
            this.tsMaintenanceRequestProperty.Name = "tsMaintenanceRequestProperty";
            this.tsMaintenanceRequestProperty.Size = new System.Drawing.Size(800, 38);
            this.tsMaintenanceRequestProperty.TabIndex = 345;
            this.tsMaintenanceRequestProperty.tb_KeyDown = null;
            this.tsMaintenanceRequestProperty.Text = "winToolStripItm1";
            this.tsMaintenanceRequestProperty.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMaintenanceRequestProperty_ItemClicked);
            // 
            // cbShowWeightAndDimension
            // 
            this.cbShowWeightAndDimension.AutoSize = true;
            this.cbShowWeightAndDimension.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowWeightAndDimension.IsLabelTop = false;
            this.cbShowWeightAndDimension.Label = "Show Dimension";
            this.cbShowWeightAndDimension.LabelArabic = "عرض الأبعاد";
            this.cbShowWeightAndDimension.Location = new System.Drawing.Point(379, 106);
            this.cbShowWeightAndDimension.Name = "cbShowWeightAndDimension";
            this.cbShowWeightAndDimension.Size = new System.Drawing.Size(15, 14);
            this.cbShowWeightAndDimension.TabIndex = 354;
            this.cbShowWeightAndDimension.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.None;
            this.cbShowWeightAndDimension.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowWeightAndDimension.UseVisualStyleBackColor = true;
            // 
            // frmMaintenanceRequestProperty
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tsMaintenanceRequestProperty);
            this.Name = "frmMaintenanceRequestProperty";
            this.Text = "Maintenance Request Property";
            this.Load += new System.EventHandler(this.frmMaintenanceRequestProperty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabeGeneral.ResumeLayout(false);
            this.tabeGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFormHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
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
        private WinControls.WinTextBox tbFormHeight;
        private WinControls.WinTextBox tbSpecialNumber;
        private WinControls.WinTextBox tbCode;
        private DevExpress.XtraTab.XtraTabPage tabUsers;
        private DevExpress.XtraEditors.SimpleButton btnUserDelete;
        private DevExpress.XtraEditors.SimpleButton btnUserAdd;
        private DevExpress.XtraGrid.GridControl gcUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsers;
        private WinControls.WinToolStripItm tsMaintenanceRequestProperty;
        private WinControls.WinCheckBox cbShowItems;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinCheckBox cbShowWeightAndDimension;
    }
}
