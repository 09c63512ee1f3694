namespace MaintenanceApp.MaintenanceModules
{
    partial class frmMaintenanceModuleItem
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintenanceModuleItem));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinMemoEdit();
            this.tsAccountItem = new WinControls.WinToolStripItm(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.gcModuleItems = new DevExpress.XtraGrid.GridControl();
            this.gvModuleItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDeleteModuleItems = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddModuleItem = new DevExpress.XtraEditors.SimpleButton();
            this.tbDescription = new WinControls.WinTextBox(this.components);
            this.tbRemark = new WinControls.WinTextBox(this.components);
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.gpanelGird = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.cbType = new WinControls.WinLookUpEdit();
            this.stbParent = new WinControls.WinButtonEdit();
            this.tabElementInfo = new DevExpress.XtraTab.XtraTabPage();
            this.dtStartDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtEndDate = new WinControls.DevExpressControls.DevDateEdit();
            this.stbColor = new WinControls.WinButtonEdit();
            this.stbSize = new WinControls.WinButtonEdit();
            this.stbMaintenanceModel = new WinControls.WinButtonEdit();
            this.tbSpecialNumber = new WinControls.WinTextBox(this.components);
            this.tbSerialNumber = new WinControls.WinTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcModuleItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModuleItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpanelGird)).BeginInit();
            this.gpanelGird.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).BeginInit();
            this.tabElementInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceModel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Number";
            this.tbCode.LabelArabic = "الرقم";
            this.tbCode.Location = new System.Drawing.Point(80, 13);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(165, 21);
            this.tbCode.TabIndex = 2;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(346, 39);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(165, 21);
            this.tbEnglishName.TabIndex = 1;
            this.tbEnglishName.Leave += new System.EventHandler(this.tbEnglishName_Leave);
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(80, 39);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(165, 21);
            this.tbLocalName.TabIndex = 0;
            this.tbLocalName.Leave += new System.EventHandler(this.tbLocalName_Leave);
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(80, 117);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(432, 38);
            this.tbNote.TabIndex = 6;
            // 
            // tsAccountItem
            // 
            this.tsAccountItem.Location = new System.Drawing.Point(0, 0);
            this.tsAccountItem.Name = "tsAccountItem";
            this.tsAccountItem.Size = new System.Drawing.Size(813, 38);
            this.tsAccountItem.TabIndex = 1;
            this.tsAccountItem.tb_KeyDown = null;
            this.tsAccountItem.Text = "winToolStripItm1";
            this.tsAccountItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsItem_ItemClicked);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // gcModuleItems
            // 
            this.gcModuleItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcModuleItems.Location = new System.Drawing.Point(-5, 64);
            this.gcModuleItems.MainView = this.gvModuleItems;
            this.gcModuleItems.Name = "gcModuleItems";
            this.gcModuleItems.Size = new System.Drawing.Size(805, 295);
            this.gcModuleItems.TabIndex = 9;
            this.gcModuleItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvModuleItems});
            // 
            // gvModuleItems
            // 
            this.gvModuleItems.GridControl = this.gcModuleItems;
            this.gvModuleItems.Name = "gvModuleItems";
            // 
            // btnDeleteModuleItems
            // 
            this.btnDeleteModuleItems.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteModuleItems.ImageOptions.Image")));
            this.btnDeleteModuleItems.Location = new System.Drawing.Point(42, 23);
            this.btnDeleteModuleItems.Name = "btnDeleteModuleItems";
            this.btnDeleteModuleItems.Size = new System.Drawing.Size(35, 35);
            this.btnDeleteModuleItems.TabIndex = 8;
            this.btnDeleteModuleItems.Text = "simpleButton1";
            this.btnDeleteModuleItems.Click += new System.EventHandler(this.btnDeleteModuleItems_Click);
            // 
            // btnAddModuleItem
            // 
            this.btnAddModuleItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddModuleItem.ImageOptions.Image")));
            this.btnAddModuleItem.Location = new System.Drawing.Point(0, 23);
            this.btnAddModuleItem.Name = "btnAddModuleItem";
            this.btnAddModuleItem.Size = new System.Drawing.Size(35, 35);
            this.btnAddModuleItem.TabIndex = 7;
            this.btnAddModuleItem.Text = "simpleButton1";
            this.btnAddModuleItem.Click += new System.EventHandler(this.btnAddModuleItem_Click);
            // 
            // tbDescription
            // 
            this.tbDescription.DecmailRound = 2;
            this.tbDescription.DelayedTextChangedTimeout = 0;
            this.tbDescription.IsDecmailRound = false;
            this.tbDescription.Label = "Description";
            this.tbDescription.LabelArabic = "الوصف";
            this.tbDescription.Location = new System.Drawing.Point(80, 65);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(165, 21);
            this.tbDescription.TabIndex = 3;
            this.tbDescription.Leave += new System.EventHandler(this.tbLocalName_Leave);
            // 
            // tbRemark
            // 
            this.tbRemark.DecmailRound = 2;
            this.tbRemark.DelayedTextChangedTimeout = 0;
            this.tbRemark.IsDecmailRound = false;
            this.tbRemark.Label = "Remark";
            this.tbRemark.LabelArabic = "الملاحظات";
            this.tbRemark.Location = new System.Drawing.Point(80, 91);
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.Size = new System.Drawing.Size(432, 21);
            this.tbRemark.TabIndex = 5;
            this.tbRemark.Leave += new System.EventHandler(this.tbLocalName_Leave);
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(640, 0);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(161, 126);
            this.pictureEdit.TabIndex = 49;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // gpanelGird
            // 
            this.gpanelGird.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpanelGird.Controls.Add(this.gcModuleItems);
            this.gpanelGird.Controls.Add(this.btnAddModuleItem);
            this.gpanelGird.Controls.Add(this.btnDeleteModuleItems);
            this.gpanelGird.Location = new System.Drawing.Point(3, 172);
            this.gpanelGird.Name = "gpanelGird";
            this.gpanelGird.Size = new System.Drawing.Size(805, 415);
            this.gpanelGird.TabIndex = 69;
            this.gpanelGird.Text = "groupControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 38);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(813, 562);
            this.xtraTabControl1.TabIndex = 79;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabElementInfo});
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cbType);
            this.tabPage1.Controls.Add(this.stbParent);
            this.tabPage1.Controls.Add(this.gpanelGird);
            this.tabPage1.Controls.Add(this.pictureEdit);
            this.tabPage1.Controls.Add(this.tbNote);
            this.tabPage1.Controls.Add(this.tbRemark);
            this.tabPage1.Controls.Add(this.tbLocalName);
            this.tabPage1.Controls.Add(this.tbCode);
            this.tabPage1.Controls.Add(this.tbEnglishName);
            this.tabPage1.Controls.Add(this.tbDescription);
            this.tabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPage1.ImageOptions.Image")));
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(811, 534);
            this.tabPage1.Text = "Info";
            // 
            // cbType
            // 
            this.cbType.EnableTextEntry = false;
            this.cbType.IsFinancialYear = false;
            this.cbType.IsTaxPeriod = false;
            this.cbType.Label = "Type";
            this.cbType.LabelArabic = "النوع";
            this.cbType.Location = new System.Drawing.Point(346, 16);
            this.cbType.Name = "cbType";
            this.cbType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.ShowUnselectedItem = false;
            this.cbType.Size = new System.Drawing.Size(165, 20);
            this.cbType.TabIndex = 88;
            this.cbType.EditValueChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // stbParent
            // 
            this.stbParent.Label = "Parent";
            this.stbParent.LabelArabic = "الاصل";
            this.stbParent.Location = new System.Drawing.Point(346, 65);
            this.stbParent.Name = "stbParent";
            this.stbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbParent.Size = new System.Drawing.Size(165, 20);
            this.stbParent.TabIndex = 79;
            this.stbParent.SelectClick += new System.EventHandler(this.stbParent_SelectClick);
            // 
            // tabElementInfo
            // 
            this.tabElementInfo.Controls.Add(this.dtStartDate);
            this.tabElementInfo.Controls.Add(this.dtEndDate);
            this.tabElementInfo.Controls.Add(this.stbColor);
            this.tabElementInfo.Controls.Add(this.stbSize);
            this.tabElementInfo.Controls.Add(this.stbMaintenanceModel);
            this.tabElementInfo.Controls.Add(this.tbSpecialNumber);
            this.tabElementInfo.Controls.Add(this.tbSerialNumber);
            this.tabElementInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabElementInfo.ImageOptions.Image")));
            this.tabElementInfo.Name = "tabElementInfo";
            this.tabElementInfo.PageVisible = false;
            this.tabElementInfo.Size = new System.Drawing.Size(811, 539);
            this.tabElementInfo.Text = "Element Info";
            // 
            // dtStartDate
            // 
            this.dtStartDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtStartDate.EditValue = new System.DateTime(2024, 10, 7, 14, 15, 33, 176);
            this.dtStartDate.Label = "Start Date";
            this.dtStartDate.LabelArabic = "تاريخ البداية";
            this.dtStartDate.Location = new System.Drawing.Point(398, 80);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtStartDate.Properties.MaskSettings.Set("mask", "d");
            this.dtStartDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtStartDate.Size = new System.Drawing.Size(144, 20);
            this.dtStartDate.TabIndex = 388;
            // 
            // dtEndDate
            // 
            this.dtEndDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtEndDate.EditValue = new System.DateTime(2024, 10, 7, 14, 15, 33, 219);
            this.dtEndDate.Label = "End Date";
            this.dtEndDate.LabelArabic = "تاريخ النهاية";
            this.dtEndDate.Location = new System.Drawing.Point(94, 107);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtEndDate.Properties.MaskSettings.Set("mask", "d");
            this.dtEndDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtEndDate.Size = new System.Drawing.Size(144, 20);
            this.dtEndDate.TabIndex = 387;
            // 
            // stbColor
            // 
            this.stbColor.Label = "Color";
            this.stbColor.LabelArabic = "اللون";
            this.stbColor.Location = new System.Drawing.Point(398, 26);
            this.stbColor.Name = "stbColor";
            this.stbColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbColor.Size = new System.Drawing.Size(144, 20);
            this.stbColor.TabIndex = 379;
            this.stbColor.SelectClick += new System.EventHandler(this.stbColor_SelectClick);
            // 
            // stbSize
            // 
            this.stbSize.Label = "Size";
            this.stbSize.LabelArabic = "الحجم";
            this.stbSize.Location = new System.Drawing.Point(94, 53);
            this.stbSize.Name = "stbSize";
            this.stbSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbSize.Size = new System.Drawing.Size(144, 20);
            this.stbSize.TabIndex = 378;
            this.stbSize.SelectClick += new System.EventHandler(this.stbSize_SelectClick);
            // 
            // stbMaintenanceModel
            // 
            this.stbMaintenanceModel.Label = "Model";
            this.stbMaintenanceModel.LabelArabic = "الموديل";
            this.stbMaintenanceModel.Location = new System.Drawing.Point(94, 26);
            this.stbMaintenanceModel.Name = "stbMaintenanceModel";
            this.stbMaintenanceModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbMaintenanceModel.Size = new System.Drawing.Size(144, 20);
            this.stbMaintenanceModel.TabIndex = 377;
            this.stbMaintenanceModel.SelectClick += new System.EventHandler(this.stbMaintenanceModel_SelectClick);
            // 
            // tbSpecialNumber
            // 
            this.tbSpecialNumber.DecmailRound = 2;
            this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
            this.tbSpecialNumber.IsDecmailRound = false;
            this.tbSpecialNumber.Label = "SpecialNumber";
            this.tbSpecialNumber.LabelArabic = "رقم خاص";
            this.tbSpecialNumber.Location = new System.Drawing.Point(398, 53);
            this.tbSpecialNumber.Name = "tbSpecialNumber";
            this.tbSpecialNumber.Size = new System.Drawing.Size(145, 21);
            this.tbSpecialNumber.TabIndex = 357;
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.DecmailRound = 2;
            this.tbSerialNumber.DelayedTextChangedTimeout = 0;
            this.tbSerialNumber.IsDecmailRound = false;
            this.tbSerialNumber.Label = "Serial No";
            this.tbSerialNumber.LabelArabic = "رقم متسلسل";
            this.tbSerialNumber.Location = new System.Drawing.Point(94, 80);
            this.tbSerialNumber.Name = "tbSerialNumber";
            this.tbSerialNumber.Size = new System.Drawing.Size(145, 21);
            this.tbSerialNumber.TabIndex = 354;
            // 
            // frmMaintenanceModuleItem
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 600);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tsAccountItem);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMaintenanceModuleItem.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmMaintenanceModuleItem";
            this.Text = "Item";
            this.Load += new System.EventHandler(this.frmItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcModuleItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModuleItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpanelGird)).EndInit();
            this.gpanelGird.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).EndInit();
            this.tabElementInfo.ResumeLayout(false);
            this.tabElementInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceModel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WinControls.WinToolStripItm tsAccountItem;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinMemoEdit tbNote;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraGrid.GridControl gcModuleItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvModuleItems;
        private DevExpress.XtraEditors.SimpleButton btnDeleteModuleItems;
        private DevExpress.XtraEditors.SimpleButton btnAddModuleItem;
        private WinControls.WinTextBox tbRemark;
        private WinControls.WinTextBox tbDescription;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraEditors.GroupControl gpanelGird;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabElementInfo;
        private WinControls.WinTextBox tbSpecialNumber;
        private WinControls.WinTextBox tbSerialNumber;
        private WinControls.WinButtonEdit stbParent;
        private WinControls.WinButtonEdit stbColor;
        private WinControls.WinButtonEdit stbSize;
        private WinControls.WinButtonEdit stbMaintenanceModel;
        private WinControls.DevExpressControls.DevDateEdit dtStartDate;
        private WinControls.DevExpressControls.DevDateEdit dtEndDate;
        private WinControls.WinLookUpEdit cbType;
    }
}
