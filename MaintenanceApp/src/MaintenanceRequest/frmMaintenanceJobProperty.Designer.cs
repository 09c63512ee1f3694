namespace MaintenanceApp.MaintenanceRequest
{
    partial class frmMaintenanceJobProperty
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintenanceJobProperty));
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabeGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.gInvoicing = new DevExpress.XtraEditors.GroupControl();
            this.cbKind = new WinControls.WinLookUpEdit();
            this.stbInvoicePropertyInsurance = new WinControls.WinButtonEdit();
            this.stbInvoicePropertyCustomer = new WinControls.WinButtonEdit();
            this.stbItem = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.gCostCenter = new DevExpress.XtraEditors.GroupControl();
            this.CbAssignCostCenterToInvoice = new WinControls.WinCheckBox();
            this.CbAssignCostCenterToVoucher = new WinControls.WinCheckBox();
            this.stbParentCostCenter = new WinControls.WinButtonEdit();
            this.ChAutoCreateCostCenter = new WinControls.WinCheckBox();
            this.gCheckingStage = new DevExpress.XtraEditors.GroupControl();
            this.cbHidePhoto3 = new WinControls.WinCheckBox();
            this.cbHidePhoto2 = new WinControls.WinCheckBox();
            this.cbHidePhoto1 = new WinControls.WinCheckBox();
            this.gReceivingStage = new DevExpress.XtraEditors.GroupControl();
            this.cbShowWeightAndDimension = new WinControls.WinCheckBox();
            this.cbDefective = new WinControls.WinCheckBox();
            this.cbHideMaintenancePart = new WinControls.WinCheckBox();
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
            this.tsMaintenanceJobProperty = new WinControls.WinToolStripItm(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabeGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gInvoicing)).BeginInit();
            this.gInvoicing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoicePropertyInsurance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoicePropertyCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCostCenter)).BeginInit();
            this.gCostCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbParentCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCheckingStage)).BeginInit();
            this.gCheckingStage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gReceivingStage)).BeginInit();
            this.gReceivingStage.SuspendLayout();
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
            this.xtraTabControl1.Size = new System.Drawing.Size(800, 404);
            this.xtraTabControl1.TabIndex = 346;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabeGeneral,
            this.tabUsers});
            // 
            // tabeGeneral
            // 
            this.tabeGeneral.Controls.Add(this.gInvoicing);
            this.tabeGeneral.Controls.Add(this.stbInvoicePropertyInsurance);
            this.tabeGeneral.Controls.Add(this.stbInvoicePropertyCustomer);
            this.tabeGeneral.Controls.Add(this.stbItem);
            this.tabeGeneral.Controls.Add(this.stbBranch);
            this.tabeGeneral.Controls.Add(this.gCostCenter);
            this.tabeGeneral.Controls.Add(this.gCheckingStage);
            this.tabeGeneral.Controls.Add(this.gReceivingStage);
            this.tabeGeneral.Controls.Add(this.pictureEdit);
            this.tabeGeneral.Controls.Add(this.tbNote);
            this.tabeGeneral.Controls.Add(this.tbEnglishName);
            this.tabeGeneral.Controls.Add(this.tbLocalName);
            this.tabeGeneral.Controls.Add(this.tbFormHeight);
            this.tabeGeneral.Controls.Add(this.tbSpecialNumber);
            this.tabeGeneral.Controls.Add(this.tbCode);
            this.tabeGeneral.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabeGeneral.ImageOptions.Image")));
            this.tabeGeneral.Name = "tabeGeneral";
            this.tabeGeneral.Size = new System.Drawing.Size(798, 376);
            this.tabeGeneral.Text = "General";
            // 
            // gInvoicing
            // 
            this.gInvoicing.Controls.Add(this.cbKind);
            this.gInvoicing.Location = new System.Drawing.Point(9, 257);
            this.gInvoicing.Name = "gInvoicing";
            this.gInvoicing.Size = new System.Drawing.Size(385, 112);
            this.gInvoicing.TabIndex = 385;
            this.gInvoicing.Text = "Invoicing";
            // 
            // cbKind
            // 
            this.cbKind.EnableTextEntry = false;
            this.cbKind.IsFinancialYear = false;
            this.cbKind.IsTaxPeriod = false;
            this.cbKind.Label = "Kind";
            this.cbKind.LabelArabic = "النوع";
            this.cbKind.Location = new System.Drawing.Point(97, 33);
            this.cbKind.Name = "cbKind";
            this.cbKind.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKind.SelectItemTrigger = false;
            this.cbKind.ShowUnselectedItem = false;
            this.cbKind.Size = new System.Drawing.Size(165, 20);
            this.cbKind.TabIndex = 2442;
            // 
            // stbInvoicePropertyInsurance
            // 
            this.stbInvoicePropertyInsurance.Label = "Invoice Insurance";
            this.stbInvoicePropertyInsurance.LabelArabic = "فاتورة العميل";
            this.stbInvoicePropertyInsurance.Location = new System.Drawing.Point(379, 122);
            this.stbInvoicePropertyInsurance.Name = "stbInvoicePropertyInsurance";
            this.stbInvoicePropertyInsurance.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbInvoicePropertyInsurance.Properties.Appearance.Options.UseBorderColor = true;
            this.stbInvoicePropertyInsurance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbInvoicePropertyInsurance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbInvoicePropertyInsurance.Size = new System.Drawing.Size(165, 20);
            this.stbInvoicePropertyInsurance.TabIndex = 374;
            this.stbInvoicePropertyInsurance.SelectClick += new System.EventHandler(this.stbInvoicePropertyCustomer_SelectClick);
            // 
            // stbInvoicePropertyCustomer
            // 
            this.stbInvoicePropertyCustomer.Label = "Invoice Customer";
            this.stbInvoicePropertyCustomer.LabelArabic = "فاتورة العميل";
            this.stbInvoicePropertyCustomer.Location = new System.Drawing.Point(106, 122);
            this.stbInvoicePropertyCustomer.Name = "stbInvoicePropertyCustomer";
            this.stbInvoicePropertyCustomer.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbInvoicePropertyCustomer.Properties.Appearance.Options.UseBorderColor = true;
            this.stbInvoicePropertyCustomer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbInvoicePropertyCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbInvoicePropertyCustomer.Size = new System.Drawing.Size(165, 20);
            this.stbInvoicePropertyCustomer.TabIndex = 372;
            this.stbInvoicePropertyCustomer.SelectClick += new System.EventHandler(this.stbInvoicePropertyCustomer_SelectClick);
            // 
            // stbItem
            // 
            this.stbItem.Label = "Maint. Item";
            this.stbItem.LabelArabic = "مادة الصيانة";
            this.stbItem.Location = new System.Drawing.Point(106, 96);
            this.stbItem.Name = "stbItem";
            this.stbItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbItem.Properties.Appearance.Options.UseBorderColor = true;
            this.stbItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbItem.Size = new System.Drawing.Size(165, 20);
            this.stbItem.TabIndex = 370;
            this.stbItem.SelectClick += new System.EventHandler(this.stbItem_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(106, 70);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(165, 20);
            this.stbBranch.TabIndex = 369;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // gCostCenter
            // 
            this.gCostCenter.Controls.Add(this.CbAssignCostCenterToInvoice);
            this.gCostCenter.Controls.Add(this.CbAssignCostCenterToVoucher);
            this.gCostCenter.Controls.Add(this.stbParentCostCenter);
            this.gCostCenter.Controls.Add(this.ChAutoCreateCostCenter);
            this.gCostCenter.Location = new System.Drawing.Point(405, 257);
            this.gCostCenter.Name = "gCostCenter";
            this.gCostCenter.Size = new System.Drawing.Size(382, 112);
            this.gCostCenter.TabIndex = 354;
            this.gCostCenter.Text = "Cost Center";
            // 
            // CbAssignCostCenterToInvoice
            // 
            this.CbAssignCostCenterToInvoice.AutoSize = true;
            this.CbAssignCostCenterToInvoice.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CbAssignCostCenterToInvoice.IsLabelTop = false;
            this.CbAssignCostCenterToInvoice.Label = "Assign cost center to Invoice";
            this.CbAssignCostCenterToInvoice.LabelArabic = "ربط مركز الكلفة بالفاتوره";
            this.CbAssignCostCenterToInvoice.Location = new System.Drawing.Point(183, 46);
            this.CbAssignCostCenterToInvoice.Name = "CbAssignCostCenterToInvoice";
            this.CbAssignCostCenterToInvoice.Size = new System.Drawing.Size(15, 14);
            this.CbAssignCostCenterToInvoice.TabIndex = 7;
            this.CbAssignCostCenterToInvoice.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NO;
            this.CbAssignCostCenterToInvoice.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CbAssignCostCenterToInvoice.UseVisualStyleBackColor = true;
            // 
            // CbAssignCostCenterToVoucher
            // 
            this.CbAssignCostCenterToVoucher.AutoSize = true;
            this.CbAssignCostCenterToVoucher.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CbAssignCostCenterToVoucher.IsLabelTop = false;
            this.CbAssignCostCenterToVoucher.Label = "Assign cost center to voucher";
            this.CbAssignCostCenterToVoucher.LabelArabic = "ربط مركز الكلفة بالسند";
            this.CbAssignCostCenterToVoucher.Location = new System.Drawing.Point(183, 26);
            this.CbAssignCostCenterToVoucher.Name = "CbAssignCostCenterToVoucher";
            this.CbAssignCostCenterToVoucher.Size = new System.Drawing.Size(15, 14);
            this.CbAssignCostCenterToVoucher.TabIndex = 6;
            this.CbAssignCostCenterToVoucher.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NO;
            this.CbAssignCostCenterToVoucher.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CbAssignCostCenterToVoucher.UseVisualStyleBackColor = true;
            // 
            // stbParentCostCenter
            // 
            this.stbParentCostCenter.Label = "Parent";
            this.stbParentCostCenter.LabelArabic = "الاصل";
            this.stbParentCostCenter.Location = new System.Drawing.Point(64, 86);
            this.stbParentCostCenter.Name = "stbParentCostCenter";
            this.stbParentCostCenter.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbParentCostCenter.Properties.Appearance.Options.UseBorderColor = true;
            this.stbParentCostCenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbParentCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbParentCostCenter.Size = new System.Drawing.Size(134, 20);
            this.stbParentCostCenter.TabIndex = 3;
            this.stbParentCostCenter.SelectClick += new System.EventHandler(this.stbParentCostCenter_SelectClick);
            // 
            // ChAutoCreateCostCenter
            // 
            this.ChAutoCreateCostCenter.AutoSize = true;
            this.ChAutoCreateCostCenter.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChAutoCreateCostCenter.IsLabelTop = false;
            this.ChAutoCreateCostCenter.Label = "Auto-create cost center";
            this.ChAutoCreateCostCenter.LabelArabic = "الإنشاء التلقائي لمركز التكلفة";
            this.ChAutoCreateCostCenter.Location = new System.Drawing.Point(183, 66);
            this.ChAutoCreateCostCenter.Name = "ChAutoCreateCostCenter";
            this.ChAutoCreateCostCenter.Size = new System.Drawing.Size(15, 14);
            this.ChAutoCreateCostCenter.TabIndex = 0;
            this.ChAutoCreateCostCenter.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NO;
            this.ChAutoCreateCostCenter.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChAutoCreateCostCenter.UseVisualStyleBackColor = true;
            this.ChAutoCreateCostCenter.CheckedChanged += new System.EventHandler(this.ChAutoCreateCostCenter_CheckedChanged);
            // 
            // gCheckingStage
            // 
            this.gCheckingStage.Controls.Add(this.cbHidePhoto3);
            this.gCheckingStage.Controls.Add(this.cbHidePhoto2);
            this.gCheckingStage.Controls.Add(this.cbHidePhoto1);
            this.gCheckingStage.Location = new System.Drawing.Point(405, 178);
            this.gCheckingStage.Name = "gCheckingStage";
            this.gCheckingStage.Size = new System.Drawing.Size(385, 73);
            this.gCheckingStage.TabIndex = 353;
            this.gCheckingStage.Text = "Receiving Stage";
            // 
            // cbHidePhoto3
            // 
            this.cbHidePhoto3.AutoSize = true;
            this.cbHidePhoto3.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbHidePhoto3.IsLabelTop = false;
            this.cbHidePhoto3.Label = "Photo3";
            this.cbHidePhoto3.LabelArabic = "Photo3";
            this.cbHidePhoto3.Location = new System.Drawing.Point(269, 26);
            this.cbHidePhoto3.Name = "cbHidePhoto3";
            this.cbHidePhoto3.Size = new System.Drawing.Size(15, 14);
            this.cbHidePhoto3.TabIndex = 0;
            this.cbHidePhoto3.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NO;
            this.cbHidePhoto3.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbHidePhoto3.UseVisualStyleBackColor = true;
            // 
            // cbHidePhoto2
            // 
            this.cbHidePhoto2.AutoSize = true;
            this.cbHidePhoto2.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbHidePhoto2.IsLabelTop = false;
            this.cbHidePhoto2.Label = "Photo2";
            this.cbHidePhoto2.LabelArabic = "Photo2";
            this.cbHidePhoto2.Location = new System.Drawing.Point(94, 46);
            this.cbHidePhoto2.Name = "cbHidePhoto2";
            this.cbHidePhoto2.Size = new System.Drawing.Size(15, 14);
            this.cbHidePhoto2.TabIndex = 0;
            this.cbHidePhoto2.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NO;
            this.cbHidePhoto2.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbHidePhoto2.UseVisualStyleBackColor = true;
            // 
            // cbHidePhoto1
            // 
            this.cbHidePhoto1.AutoSize = true;
            this.cbHidePhoto1.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbHidePhoto1.IsLabelTop = false;
            this.cbHidePhoto1.Label = "Photo1";
            this.cbHidePhoto1.LabelArabic = "Photo1";
            this.cbHidePhoto1.Location = new System.Drawing.Point(94, 26);
            this.cbHidePhoto1.Name = "cbHidePhoto1";
            this.cbHidePhoto1.Size = new System.Drawing.Size(15, 14);
            this.cbHidePhoto1.TabIndex = 0;
            this.cbHidePhoto1.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NO;
            this.cbHidePhoto1.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbHidePhoto1.UseVisualStyleBackColor = true;
            // 
            // gReceivingStage
            // 
            this.gReceivingStage.Controls.Add(this.cbShowWeightAndDimension);
            this.gReceivingStage.Controls.Add(this.cbDefective);
            this.gReceivingStage.Controls.Add(this.cbHideMaintenancePart);
            this.gReceivingStage.Location = new System.Drawing.Point(9, 178);
            this.gReceivingStage.Name = "gReceivingStage";
            this.gReceivingStage.Size = new System.Drawing.Size(385, 73);
            this.gReceivingStage.TabIndex = 353;
            this.gReceivingStage.Text = "Receiving Stage";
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
            this.cbShowWeightAndDimension.Label = "Show Weight And Dimension";
            this.cbShowWeightAndDimension.LabelArabic = "عرض الوزن والأبعاد";
            this.cbShowWeightAndDimension.Location = new System.Drawing.Point(236, 26);
            this.cbShowWeightAndDimension.Name = "cbShowWeightAndDimension";
            this.cbShowWeightAndDimension.Size = new System.Drawing.Size(15, 14);
            this.cbShowWeightAndDimension.TabIndex = 3;
            this.cbShowWeightAndDimension.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NO;
            this.cbShowWeightAndDimension.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowWeightAndDimension.UseVisualStyleBackColor = true;
            // 
            // cbDefective
            // 
            this.cbDefective.AutoSize = true;
            this.cbDefective.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbDefective.IsLabelTop = false;
            this.cbDefective.Label = "Hide Defective";
            this.cbDefective.LabelArabic = "إخفاء العطل";
            this.cbDefective.Location = new System.Drawing.Point(81, 46);
            this.cbDefective.Name = "cbDefective";
            this.cbDefective.Size = new System.Drawing.Size(15, 14);
            this.cbDefective.TabIndex = 0;
            this.cbDefective.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NO;
            this.cbDefective.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbDefective.UseVisualStyleBackColor = true;
            // 
            // cbHideMaintenancePart
            // 
            this.cbHideMaintenancePart.AutoSize = true;
            this.cbHideMaintenancePart.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbHideMaintenancePart.IsLabelTop = false;
            this.cbHideMaintenancePart.Label = "Hide Part";
            this.cbHideMaintenancePart.LabelArabic = "إخفاء الجزء";
            this.cbHideMaintenancePart.Location = new System.Drawing.Point(81, 26);
            this.cbHideMaintenancePart.Name = "cbHideMaintenancePart";
            this.cbHideMaintenancePart.Size = new System.Drawing.Size(15, 14);
            this.cbHideMaintenancePart.TabIndex = 0;
            this.cbHideMaintenancePart.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NO;
            this.cbHideMaintenancePart.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbHideMaintenancePart.UseVisualStyleBackColor = true;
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
            this.tbNote.Location = new System.Drawing.Point(106, 148);
            this.tbNote.MaskType = default(WinControls.Comm.TextEditMaskHelper.MaskTypes);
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
            this.tbEnglishName.Location = new System.Drawing.Point(379, 43);
            this.tbEnglishName.MaskType = default(WinControls.Comm.TextEditMaskHelper.MaskTypes);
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
            this.tbLocalName.Location = new System.Drawing.Point(106, 43);
            this.tbLocalName.MaskType = default(WinControls.Comm.TextEditMaskHelper.MaskTypes);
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
            this.tbFormHeight.Location = new System.Drawing.Point(379, 70);
            this.tbFormHeight.MaskType = default(WinControls.Comm.TextEditMaskHelper.MaskTypes);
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
            this.tbSpecialNumber.Location = new System.Drawing.Point(379, 16);
            this.tbSpecialNumber.MaskType = default(WinControls.Comm.TextEditMaskHelper.MaskTypes);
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
            this.tbCode.Location = new System.Drawing.Point(106, 16);
            this.tbCode.MaskType = default(WinControls.Comm.TextEditMaskHelper.MaskTypes);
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
            this.tabUsers.Size = new System.Drawing.Size(798, 376);
            this.tabUsers.Text = "Users";
            // 
            // btnUserDelete
            // 
            this.btnUserDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUserDelete.ImageOptions.Image")));
            this.btnUserDelete.Location = new System.Drawing.Point(35, 2);
            this.btnUserDelete.Name = "btnUserDelete";
            this.btnUserDelete.Size = new System.Drawing.Size(27, 23);
            this.btnUserDelete.TabIndex = 8;
            this.btnUserDelete.Click += new System.EventHandler(this.btnUserDelete_Click);
            // 
            // btnUserAdd
            // 
            this.btnUserAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUserAdd.ImageOptions.Image")));
            this.btnUserAdd.Location = new System.Drawing.Point(4, 2);
            this.btnUserAdd.Name = "btnUserAdd";
            this.btnUserAdd.Size = new System.Drawing.Size(27, 23);
            this.btnUserAdd.TabIndex = 7;
            this.btnUserAdd.Click += new System.EventHandler(this.btnUserAdd_Click);
            // 
            // gcUsers
            // 
            this.gcUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcUsers.Location = new System.Drawing.Point(-1, 26);
            this.gcUsers.MainView = this.gvUsers;
            this.gcUsers.Name = "gcUsers";
            this.gcUsers.Size = new System.Drawing.Size(792, 355);
            this.gcUsers.TabIndex = 6;
            this.gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsers});
            // 
            // gvUsers
            // 
            this.gvUsers.GridControl = this.gcUsers;
            this.gvUsers.Name = "gvUsers";
            // 
            // tsMaintenanceJobProperty
            // 
            this.tsMaintenanceJobProperty.Location = new System.Drawing.Point(0, 0);
            this.tsMaintenanceJobProperty.Name = "tsMaintenanceJobProperty";
            this.tsMaintenanceJobProperty.Size = new System.Drawing.Size(800, 38);
            this.tsMaintenanceJobProperty.TabIndex = 345;
            this.tsMaintenanceJobProperty.tb_KeyDown = null;
            this.tsMaintenanceJobProperty.Text = "winToolStripItm1";
            this.tsMaintenanceJobProperty.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMaintenanceJobProperty_ItemClicked);
            // 
            // frmMaintenanceJobProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 442);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tsMaintenanceJobProperty);
            this.Name = "frmMaintenanceJobProperty";
            this.Text = "Maintenance Job Property";
            this.Load += new System.EventHandler(this.frmMaintenanceJobProperty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabeGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gInvoicing)).EndInit();
            this.gInvoicing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoicePropertyInsurance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoicePropertyCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCostCenter)).EndInit();
            this.gCostCenter.ResumeLayout(false);
            this.gCostCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbParentCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCheckingStage)).EndInit();
            this.gCheckingStage.ResumeLayout(false);
            this.gCheckingStage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gReceivingStage)).EndInit();
            this.gReceivingStage.ResumeLayout(false);
            this.gReceivingStage.PerformLayout();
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
        private WinControls.WinToolStripItm tsMaintenanceJobProperty;
        private DevExpress.XtraEditors.GroupControl gReceivingStage;
        private WinControls.WinCheckBox cbHideMaintenancePart;
        private WinControls.WinCheckBox cbDefective;
        private DevExpress.XtraEditors.GroupControl gCheckingStage;
        private WinControls.WinCheckBox cbHidePhoto1;
        private WinControls.WinCheckBox cbHidePhoto3;
        private WinControls.WinCheckBox cbHidePhoto2;
        private DevExpress.XtraEditors.GroupControl gCostCenter;
        private WinControls.WinButtonEdit stbParentCostCenter;
        private WinControls.WinCheckBox ChAutoCreateCostCenter;
        private WinControls.WinCheckBox CbAssignCostCenterToInvoice;
        private WinControls.WinCheckBox CbAssignCostCenterToVoucher;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbItem;
        private WinControls.WinButtonEdit stbInvoicePropertyCustomer;
        private WinControls.WinButtonEdit stbInvoicePropertyInsurance;
        private WinControls.WinCheckBox cbShowWeightAndDimension;
        private DevExpress.XtraEditors.GroupControl gInvoicing;
        private WinControls.WinLookUpEdit cbKind;
    }
}
