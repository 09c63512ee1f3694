namespace MaintenanceApp.MaintenanceContract;

partial class frmMaintenanceContractProperty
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintenanceContractProperty));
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
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
        this.tsMaintenanceContractProperty = new WinControls.WinToolStripItm(this.components);
        this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        this.tabeGeneral = new DevExpress.XtraTab.XtraTabPage();
        this.gCostCenter = new DevExpress.XtraEditors.GroupControl();
        this.stbParentCostCenter = new WinControls.WinButtonEdit();
        this.ChAutoCreateCostCenter = new WinControls.WinCheckBox();
        this.stbInvoiceProperty = new WinControls.WinButtonEdit();
        this.stbOrderProperty = new WinControls.WinButtonEdit();
        this.stbRequestProperty = new WinControls.WinButtonEdit();
        this.stbBranch = new WinControls.WinButtonEdit();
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
        this.tabPermission = new DevExpress.XtraTab.XtraTabPage();
        this.cbHideTabMaintenanceKind = new WinControls.WinCheckBox();
        this.cbHideMaintenanceCompany = new WinControls.WinCheckBox();
        this.cbHideTabVoucher = new WinControls.WinCheckBox();
        this.cbHideInsuranceCompany = new WinControls.WinCheckBox();
        this.cbForceOrder = new WinControls.WinCheckBox();
        this.cbHideTabOrder = new WinControls.WinCheckBox();
        this.cbHideTabInvoice = new WinControls.WinCheckBox();
        this.cbHideTabRequest = new WinControls.WinCheckBox();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
        this.xtraTabControl1.SuspendLayout();
        this.tabeGeneral.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gCostCenter)).BeginInit();
        this.gCostCenter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.stbParentCostCenter.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbInvoiceProperty.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbOrderProperty.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbRequestProperty.Properties)).BeginInit();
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
        this.tabPermission.SuspendLayout();
        this.SuspendLayout();
        // 
        // tsMaintenanceContractProperty
        // 
        this.tsMaintenanceContractProperty.Location = new System.Drawing.Point(0, 0);
        this.tsMaintenanceContractProperty.Name = "tsMaintenanceContractProperty";
        this.tsMaintenanceContractProperty.Size = new System.Drawing.Size(800, 38);
        this.tsMaintenanceContractProperty.TabIndex = 14;
        this.tsMaintenanceContractProperty.tb_KeyDown = null;
        this.tsMaintenanceContractProperty.Text = "winToolStripItm1";
        this.tsMaintenanceContractProperty.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMaintenanceContractProperty_ItemClicked);
        // 
        // xtraTabControl1
        // 
        this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.xtraTabControl1.Location = new System.Drawing.Point(0, 38);
        this.xtraTabControl1.Name = "xtraTabControl1";
        this.xtraTabControl1.SelectedTabPage = this.tabeGeneral;
        this.xtraTabControl1.Size = new System.Drawing.Size(800, 412);
        this.xtraTabControl1.TabIndex = 344;
        this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.tabeGeneral,
        this.tabUsers,
        this.tabPermission});
        // 
        // tabeGeneral
        // 
        this.tabeGeneral.Controls.Add(this.gCostCenter);
        this.tabeGeneral.Controls.Add(this.stbInvoiceProperty);
        this.tabeGeneral.Controls.Add(this.stbOrderProperty);
        this.tabeGeneral.Controls.Add(this.stbRequestProperty);
        this.tabeGeneral.Controls.Add(this.stbBranch);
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
        // gCostCenter
        // 
        this.gCostCenter.Controls.Add(this.stbParentCostCenter);
        this.gCostCenter.Controls.Add(this.ChAutoCreateCostCenter);
        this.gCostCenter.Location = new System.Drawing.Point(106, 187);
        this.gCostCenter.Name = "gCostCenter";
        this.gCostCenter.Size = new System.Drawing.Size(438, 152);
        this.gCostCenter.TabIndex = 2320;
        this.gCostCenter.Text = "Cost Center";
        // 
        // stbParentCostCenter
        // 
        this.stbParentCostCenter.Label = "Parent";
        this.stbParentCostCenter.LabelArabic = "الاصل";
        this.stbParentCostCenter.Location = new System.Drawing.Point(66, 51);
        this.stbParentCostCenter.Name = "stbParentCostCenter";
        this.stbParentCostCenter.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.stbParentCostCenter.Properties.Appearance.Options.UseBorderColor = true;
        this.stbParentCostCenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.stbParentCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
        this.stbParentCostCenter.Size = new System.Drawing.Size(134, 20);
        this.stbParentCostCenter.TabIndex = 3;
        this.stbParentCostCenter.SelectClick += new System.EventHandler(this.stbParentCostCenter_SelectClick);
        // 
        // ChAutoCreateCostCenter
        // 
        this.ChAutoCreateCostCenter.AutoSize = true;
        this.ChAutoCreateCostCenter.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.ChAutoCreateCostCenter.IsLabelTop = false;
        this.ChAutoCreateCostCenter.Label = "Auto-create cost center";
        this.ChAutoCreateCostCenter.LabelArabic = "الإنشاء التلقائي لمركز التكلفة";
        this.ChAutoCreateCostCenter.Location = new System.Drawing.Point(185, 31);
        this.ChAutoCreateCostCenter.Name = "ChAutoCreateCostCenter";
        this.ChAutoCreateCostCenter.Size = new System.Drawing.Size(15, 14);
        this.ChAutoCreateCostCenter.TabIndex = 0;
        this.ChAutoCreateCostCenter.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.ChAutoCreateCostCenter.UseVisualStyleBackColor = true;
        this.ChAutoCreateCostCenter.CheckedChanged += new System.EventHandler(this.ChAutoCreateCostCenter_CheckedChanged);
        // 
        // stbInvoiceProperty
        // 
        this.stbInvoiceProperty.Label = "Invoice Property";
        this.stbInvoiceProperty.LabelArabic = "فاتورة";
        this.stbInvoiceProperty.Location = new System.Drawing.Point(106, 132);
        this.stbInvoiceProperty.Name = "stbInvoiceProperty";
        this.stbInvoiceProperty.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.stbInvoiceProperty.Properties.Appearance.Options.UseBorderColor = true;
        this.stbInvoiceProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.stbInvoiceProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
        this.stbInvoiceProperty.Size = new System.Drawing.Size(165, 20);
        this.stbInvoiceProperty.TabIndex = 2309;
        this.stbInvoiceProperty.SelectClick += new System.EventHandler(this.stbInvoiceProperty_SelectClick);
        // 
        // stbOrderProperty
        // 
        this.stbOrderProperty.Label = "Order Property";
        this.stbOrderProperty.LabelArabic = "طلبية";
        this.stbOrderProperty.Location = new System.Drawing.Point(379, 105);
        this.stbOrderProperty.Name = "stbOrderProperty";
        this.stbOrderProperty.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.stbOrderProperty.Properties.Appearance.Options.UseBorderColor = true;
        this.stbOrderProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.stbOrderProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
        this.stbOrderProperty.Size = new System.Drawing.Size(165, 20);
        this.stbOrderProperty.TabIndex = 2297;
        this.stbOrderProperty.SelectClick += new System.EventHandler(this.stbOrderProperty_SelectClick);
        // 
        // stbRequestProperty
        // 
        this.stbRequestProperty.Label = "Request";
        this.stbRequestProperty.LabelArabic = "طلب";
        this.stbRequestProperty.Location = new System.Drawing.Point(106, 105);
        this.stbRequestProperty.Name = "stbRequestProperty";
        this.stbRequestProperty.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.stbRequestProperty.Properties.Appearance.Options.UseBorderColor = true;
        this.stbRequestProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.stbRequestProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
        this.stbRequestProperty.Size = new System.Drawing.Size(165, 20);
        this.stbRequestProperty.TabIndex = 2296;
        this.stbRequestProperty.SelectClick += new System.EventHandler(this.stbRequestProperty_SelectClick);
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
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
        this.stbBranch.Size = new System.Drawing.Size(165, 20);
        this.stbBranch.TabIndex = 2295;
        this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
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
        this.tbNote.Location = new System.Drawing.Point(106, 161);
        this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbNote.Name = "tbNote";
        this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
        this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.tbNote.Properties.Mask.UseMaskAsDisplayFormat = true;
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
        this.tbEnglishName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.tbEnglishName.Properties.Appearance.Options.UseBorderColor = true;
        this.tbEnglishName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.tbEnglishName.Properties.Mask.UseMaskAsDisplayFormat = true;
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
        this.tbLocalName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.tbLocalName.Properties.Appearance.Options.UseBorderColor = true;
        this.tbLocalName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.tbLocalName.Properties.Mask.UseMaskAsDisplayFormat = true;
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
        this.tbFormHeight.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.tbFormHeight.Properties.Appearance.Options.UseBorderColor = true;
        this.tbFormHeight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.tbFormHeight.Properties.Mask.UseMaskAsDisplayFormat = true;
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
        this.tbSpecialNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.tbSpecialNumber.Properties.Appearance.Options.UseBorderColor = true;
        this.tbSpecialNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.tbSpecialNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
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
        this.tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
        this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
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
        this.gcUsers.Size = new System.Drawing.Size(800, 349);
        this.gcUsers.TabIndex = 6;
        this.gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvUsers});
        // 
        // gvUsers
        // 
        this.gvUsers.GridControl = this.gcUsers;
        this.gvUsers.Name = "gvUsers";
        // 
        // tabPermission
        // 
        this.tabPermission.Controls.Add(this.cbHideTabMaintenanceKind);
        this.tabPermission.Controls.Add(this.cbHideMaintenanceCompany);
        this.tabPermission.Controls.Add(this.cbHideTabVoucher);
        this.tabPermission.Controls.Add(this.cbHideInsuranceCompany);
        this.tabPermission.Controls.Add(this.cbForceOrder);
        this.tabPermission.Controls.Add(this.cbHideTabOrder);
        this.tabPermission.Controls.Add(this.cbHideTabInvoice);
        this.tabPermission.Controls.Add(this.cbHideTabRequest);
        this.tabPermission.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPermission.ImageOptions.SvgImage")));
        this.tabPermission.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        this.tabPermission.Name = "tabPermission";
        this.tabPermission.Size = new System.Drawing.Size(798, 384);
        this.tabPermission.Text = "Permission";
        // 
        // cbHideTabMaintenanceKind
        // 
        this.cbHideTabMaintenanceKind.AutoSize = true;
        this.cbHideTabMaintenanceKind.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideTabMaintenanceKind.IsLabelTop = false;
        this.cbHideTabMaintenanceKind.Label = "Hide Kind";
        this.cbHideTabMaintenanceKind.LabelArabic = "إخفاء الانواع";
        this.cbHideTabMaintenanceKind.Location = new System.Drawing.Point(253, 79);
        this.cbHideTabMaintenanceKind.Name = "cbHideTabMaintenanceKind";
        this.cbHideTabMaintenanceKind.Size = new System.Drawing.Size(15, 14);
        this.cbHideTabMaintenanceKind.TabIndex = 0;
        this.cbHideTabMaintenanceKind.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideTabMaintenanceKind.UseVisualStyleBackColor = true;
        // 
        // cbHideMaintenanceCompany
        // 
        this.cbHideMaintenanceCompany.AutoSize = true;
        this.cbHideMaintenanceCompany.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideMaintenanceCompany.IsLabelTop = false;
        this.cbHideMaintenanceCompany.Label = "Hide Maintenance";
        this.cbHideMaintenanceCompany.LabelArabic = "إخفاء الصيانه";
        this.cbHideMaintenanceCompany.Location = new System.Drawing.Point(253, 59);
        this.cbHideMaintenanceCompany.Name = "cbHideMaintenanceCompany";
        this.cbHideMaintenanceCompany.Size = new System.Drawing.Size(15, 14);
        this.cbHideMaintenanceCompany.TabIndex = 0;
        this.cbHideMaintenanceCompany.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideMaintenanceCompany.UseVisualStyleBackColor = true;
        // 
        // cbHideTabVoucher
        // 
        this.cbHideTabVoucher.AutoSize = true;
        this.cbHideTabVoucher.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideTabVoucher.IsLabelTop = false;
        this.cbHideTabVoucher.Label = "Hide Voucher";
        this.cbHideTabVoucher.LabelArabic = "إخفاء السندات";
        this.cbHideTabVoucher.Location = new System.Drawing.Point(253, 39);
        this.cbHideTabVoucher.Name = "cbHideTabVoucher";
        this.cbHideTabVoucher.Size = new System.Drawing.Size(15, 14);
        this.cbHideTabVoucher.TabIndex = 0;
        this.cbHideTabVoucher.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideTabVoucher.UseVisualStyleBackColor = true;
        // 
        // cbHideInsuranceCompany
        // 
        this.cbHideInsuranceCompany.AutoSize = true;
        this.cbHideInsuranceCompany.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideInsuranceCompany.IsLabelTop = false;
        this.cbHideInsuranceCompany.Label = "Hide Insurance";
        this.cbHideInsuranceCompany.LabelArabic = "إخفاء الضمان";
        this.cbHideInsuranceCompany.Location = new System.Drawing.Point(93, 59);
        this.cbHideInsuranceCompany.Name = "cbHideInsuranceCompany";
        this.cbHideInsuranceCompany.Size = new System.Drawing.Size(15, 14);
        this.cbHideInsuranceCompany.TabIndex = 0;
        this.cbHideInsuranceCompany.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideInsuranceCompany.UseVisualStyleBackColor = true;
        // 
        // cbForceOrder
        // 
        this.cbForceOrder.AutoSize = true;
        this.cbForceOrder.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbForceOrder.IsLabelTop = false;
        this.cbForceOrder.Label = "Force Order";
        this.cbForceOrder.LabelArabic = "إجبار الطلبيات";
        this.cbForceOrder.Location = new System.Drawing.Point(93, 79);
        this.cbForceOrder.Name = "cbForceOrder";
        this.cbForceOrder.Size = new System.Drawing.Size(15, 14);
        this.cbForceOrder.TabIndex = 0;
        this.cbForceOrder.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbForceOrder.UseVisualStyleBackColor = true;
        // 
        // cbHideTabOrder
        // 
        this.cbHideTabOrder.AutoSize = true;
        this.cbHideTabOrder.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideTabOrder.IsLabelTop = false;
        this.cbHideTabOrder.Label = "Hide Order";
        this.cbHideTabOrder.LabelArabic = "إخفاء الطلب";
        this.cbHideTabOrder.Location = new System.Drawing.Point(93, 39);
        this.cbHideTabOrder.Name = "cbHideTabOrder";
        this.cbHideTabOrder.Size = new System.Drawing.Size(15, 14);
        this.cbHideTabOrder.TabIndex = 0;
        this.cbHideTabOrder.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideTabOrder.UseVisualStyleBackColor = true;
        // 
        // cbHideTabInvoice
        // 
        this.cbHideTabInvoice.AutoSize = true;
        this.cbHideTabInvoice.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideTabInvoice.IsLabelTop = false;
        this.cbHideTabInvoice.Label = "Hide Invoice";
        this.cbHideTabInvoice.LabelArabic = "إخفاء الفواتير";
        this.cbHideTabInvoice.Location = new System.Drawing.Point(253, 19);
        this.cbHideTabInvoice.Name = "cbHideTabInvoice";
        this.cbHideTabInvoice.Size = new System.Drawing.Size(15, 14);
        this.cbHideTabInvoice.TabIndex = 0;
        this.cbHideTabInvoice.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideTabInvoice.UseVisualStyleBackColor = true;
        // 
        // cbHideTabRequest
        // 
        this.cbHideTabRequest.AutoSize = true;
        this.cbHideTabRequest.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideTabRequest.IsLabelTop = false;
        this.cbHideTabRequest.Label = "Hide Request";
        this.cbHideTabRequest.LabelArabic = "إخفاء إحتياج";
        this.cbHideTabRequest.Location = new System.Drawing.Point(93, 19);
        this.cbHideTabRequest.Name = "cbHideTabRequest";
        this.cbHideTabRequest.Size = new System.Drawing.Size(15, 14);
        this.cbHideTabRequest.TabIndex = 0;
        this.cbHideTabRequest.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbHideTabRequest.UseVisualStyleBackColor = true;
        // 
        // frmMaintenanceContractProperty
        // 
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(800, 450);
        this.Controls.Add(this.xtraTabControl1);
        this.Controls.Add(this.tsMaintenanceContractProperty);
        this.Name = "frmMaintenanceContractProperty";
        this.Text = "Maintenance Contract Property";
        this.Load += new System.EventHandler(this.frmMaintenanceContractProperty_Load);
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
        this.xtraTabControl1.ResumeLayout(false);
        this.tabeGeneral.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gCostCenter)).EndInit();
        this.gCostCenter.ResumeLayout(false);
        this.gCostCenter.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.stbParentCostCenter.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbInvoiceProperty.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbOrderProperty.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbRequestProperty.Properties)).EndInit();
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
        this.tabPermission.ResumeLayout(false);
        this.tabPermission.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private WinControls.WinToolStripItm tsMaintenanceContractProperty;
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
    private DevExpress.XtraTab.XtraTabPage tabPermission;
    private WinControls.WinCheckBox cbHideTabVoucher;
    private WinControls.WinCheckBox cbHideTabOrder;
    private WinControls.WinCheckBox cbHideTabInvoice;
    private WinControls.WinCheckBox cbHideTabRequest;
    private WinControls.WinCheckBox cbForceOrder;
    private WinControls.WinCheckBox cbHideTabMaintenanceKind;
    private WinControls.WinCheckBox cbHideMaintenanceCompany;
    private WinControls.WinCheckBox cbHideInsuranceCompany;
    private WinControls.WinButtonEdit stbBranch;
    private WinControls.WinButtonEdit stbRequestProperty;
    private WinControls.WinButtonEdit stbOrderProperty;
    private WinControls.WinButtonEdit stbInvoiceProperty;
    private DevExpress.XtraEditors.GroupControl gCostCenter;
    private WinControls.WinButtonEdit stbParentCostCenter;
    private WinControls.WinCheckBox ChAutoCreateCostCenter;
}
