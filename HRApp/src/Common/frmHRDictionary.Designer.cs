namespace HRApp.Common
{
    partial class frmHRDictionary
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHRDictionary));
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
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tsHRDictionary = new WinControls.WinToolStripItm(this.components);
            this.tbAmount = new WinControls.WinTextBox(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabInfo = new DevExpress.XtraTab.XtraTabPage();
            this.cbDistributeByProject = new WinControls.WinCheckBox();
            this.stbItem = new WinControls.WinButtonEdit();
            this.stbParent = new WinControls.WinButtonEdit();
            this.stbAccount = new WinControls.WinButtonEdit();
            this.cbAmountKind = new WinControls.WinLookUpEdit();
            this.cbNodeType = new WinControls.WinLookUpEdit();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.cbIsBasicSalary = new WinControls.WinCheckBox();
            this.cbIsDefault = new WinControls.WinCheckBox();
            this.tabOnceOffCalc = new DevExpress.XtraTab.XtraTabPage();
            this.btnDelete = new WinControls.WinSimpleButton();
            this.gcOnceOffCalculationEmployee = new DevExpress.XtraGrid.GridControl();
            this.gvOnceOffCalculationEmployee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAmountKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNodeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            this.tabOnceOffCalc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOnceOffCalculationEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOnceOffCalculationEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(85, 12);
            this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCode.Size = new System.Drawing.Size(165, 20);
            this.tbCode.TabIndex = 49;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(85, 38);
            this.tbLocalName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLocalName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLocalName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLocalName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLocalName.Size = new System.Drawing.Size(165, 20);
            this.tbLocalName.TabIndex = 51;
            this.tbLocalName.Leave += new System.EventHandler(this.tbLocalName_Leave);
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(368, 38);
            this.tbEnglishName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEnglishName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEnglishName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEnglishName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEnglishName.Size = new System.Drawing.Size(165, 20);
            this.tbEnglishName.TabIndex = 52;
            this.tbEnglishName.Leave += new System.EventHandler(this.tbEnglishName_Leave);
            // 
            // tsHRDictionary
            // 
            this.tsHRDictionary.Location = new System.Drawing.Point(0, 0);
            this.tsHRDictionary.Name = "tsHRDictionary";
            this.tsHRDictionary.Size = new System.Drawing.Size(647, 38);
            this.tsHRDictionary.TabIndex = 50;
            this.tsHRDictionary.tb_KeyDown = null;
            this.tsHRDictionary.Text = "winToolStripItm1";
            this.tsHRDictionary.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsHRDictionary_ItemClicked);
            // 
            // tbAmount
            // 
            this.tbAmount.DecmailRound = 2;
            this.tbAmount.DelayedTextChangedTimeout = 0;
            this.tbAmount.IsDecmailRound = false;
            this.tbAmount.Label = "Amount";
            this.tbAmount.LabelArabic = "المبلغ";
            this.tbAmount.Location = new System.Drawing.Point(368, 90);
            this.tbAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbAmount.Properties.Appearance.Options.UseBorderColor = true;
            this.tbAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbAmount.Size = new System.Drawing.Size(165, 20);
            this.tbAmount.TabIndex = 49;
            this.tbAmount.Visible = false;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(368, 12);
            this.tbNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNumber.Size = new System.Drawing.Size(165, 20);
            this.tbNumber.TabIndex = 71;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 38);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabInfo;
            this.xtraTabControl1.Size = new System.Drawing.Size(647, 344);
            this.xtraTabControl1.TabIndex = 83;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabInfo,
            this.tabOnceOffCalc});
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.cbDistributeByProject);
            this.tabInfo.Controls.Add(this.stbItem);
            this.tabInfo.Controls.Add(this.stbParent);
            this.tabInfo.Controls.Add(this.stbAccount);
            this.tabInfo.Controls.Add(this.cbAmountKind);
            this.tabInfo.Controls.Add(this.cbNodeType);
            this.tabInfo.Controls.Add(this.tbNote);
            this.tabInfo.Controls.Add(this.cbIsBasicSalary);
            this.tabInfo.Controls.Add(this.cbIsDefault);
            this.tabInfo.Controls.Add(this.tbEnglishName);
            this.tabInfo.Controls.Add(this.tbLocalName);
            this.tabInfo.Controls.Add(this.tbNumber);
            this.tabInfo.Controls.Add(this.tbCode);
            this.tabInfo.Controls.Add(this.tbAmount);
            this.tabInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabInfo.ImageOptions.SvgImage")));
            this.tabInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Size = new System.Drawing.Size(645, 316);
            this.tabInfo.Text = "Info";
            // 
            // cbDistributeByProject
            // 
            this.cbDistributeByProject.AutoSize = true;
            this.cbDistributeByProject.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbDistributeByProject.IsLabelTop = false;
            this.cbDistributeByProject.Label = "Distribute By Project";
            this.cbDistributeByProject.LabelArabic = "توزيع حسب المشروع";
            this.cbDistributeByProject.Location = new System.Drawing.Point(368, 171);
            this.cbDistributeByProject.Name = "cbDistributeByProject";
            this.cbDistributeByProject.Size = new System.Drawing.Size(15, 14);
            this.cbDistributeByProject.TabIndex = 164;
            this.cbDistributeByProject.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbDistributeByProject.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbDistributeByProject.UseVisualStyleBackColor = true;
            this.cbDistributeByProject.Visible = false;
            // 
            // stbItem
            // 
            this.stbItem.Label = "Item";
            this.stbItem.LabelArabic = "المادة";
            this.stbItem.Location = new System.Drawing.Point(368, 118);
            this.stbItem.Name = "stbItem";
            this.stbItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbItem.Properties.Appearance.Options.UseBorderColor = true;
            this.stbItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbItem.Size = new System.Drawing.Size(165, 20);
            this.stbItem.TabIndex = 150;
            this.stbItem.SelectClick += new System.EventHandler(this.stbItem_SelectClick);
            // 
            // stbParent
            // 
            this.stbParent.Label = "Parent";
            this.stbParent.LabelArabic = "الاصل";
            this.stbParent.Location = new System.Drawing.Point(368, 65);
            this.stbParent.Name = "stbParent";
            this.stbParent.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbParent.Properties.Appearance.Options.UseBorderColor = true;
            this.stbParent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbParent.Size = new System.Drawing.Size(165, 20);
            this.stbParent.TabIndex = 149;
            this.stbParent.SelectClick += new System.EventHandler(this.stbParent_SelectClick);
            // 
            // stbAccount
            // 
            this.stbAccount.Label = "Account";
            this.stbAccount.LabelArabic = "الحساب";
            this.stbAccount.Location = new System.Drawing.Point(85, 118);
            this.stbAccount.Name = "stbAccount";
            this.stbAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccount.Size = new System.Drawing.Size(165, 20);
            this.stbAccount.TabIndex = 148;
            this.stbAccount.SelectClick += new System.EventHandler(this.stbAccount_SelectClick);
            // 
            // cbAmountKind
            // 
            this.cbAmountKind.EnableTextEntry = false;
            this.cbAmountKind.IsFinancialYear = false;
            this.cbAmountKind.IsTaxPeriod = false;
            this.cbAmountKind.Label = "Kind";
            this.cbAmountKind.LabelArabic = "نوع المبلغ";
            this.cbAmountKind.Location = new System.Drawing.Point(85, 91);
            this.cbAmountKind.Name = "cbAmountKind";
            this.cbAmountKind.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbAmountKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbAmountKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbAmountKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbAmountKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbAmountKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAmountKind.SelectItemTrigger = false;
            this.cbAmountKind.ShowUnselectedItem = false;
            this.cbAmountKind.Size = new System.Drawing.Size(165, 20);
            this.cbAmountKind.TabIndex = 131;
            // 
            // cbNodeType
            // 
            this.cbNodeType.EnableTextEntry = false;
            this.cbNodeType.IsFinancialYear = false;
            this.cbNodeType.IsTaxPeriod = false;
            this.cbNodeType.Label = "Type";
            this.cbNodeType.LabelArabic = "النوع";
            this.cbNodeType.Location = new System.Drawing.Point(85, 65);
            this.cbNodeType.Name = "cbNodeType";
            this.cbNodeType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbNodeType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbNodeType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbNodeType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbNodeType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbNodeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbNodeType.SelectItemTrigger = false;
            this.cbNodeType.ShowUnselectedItem = false;
            this.cbNodeType.Size = new System.Drawing.Size(165, 20);
            this.cbNodeType.TabIndex = 130;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 0;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "ملاحظة";
            this.tbNote.Location = new System.Drawing.Point(368, 145);
            this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNote.Name = "tbNote";
            this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNote.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNote.Size = new System.Drawing.Size(165, 20);
            this.tbNote.TabIndex = 113;
            this.tbNote.Visible = false;
            // 
            // cbIsBasicSalary
            // 
            this.cbIsBasicSalary.AutoSize = true;
            this.cbIsBasicSalary.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsBasicSalary.IsLabelTop = false;
            this.cbIsBasicSalary.Label = "Basic Salary";
            this.cbIsBasicSalary.LabelArabic = "راتب اساسي";
            this.cbIsBasicSalary.Location = new System.Drawing.Point(85, 145);
            this.cbIsBasicSalary.Name = "cbIsBasicSalary";
            this.cbIsBasicSalary.Size = new System.Drawing.Size(15, 14);
            this.cbIsBasicSalary.TabIndex = 82;
            this.cbIsBasicSalary.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbIsBasicSalary.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsBasicSalary.UseVisualStyleBackColor = true;
            // 
            // cbIsDefault
            // 
            this.cbIsDefault.AutoSize = true;
            this.cbIsDefault.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsDefault.IsLabelTop = false;
            this.cbIsDefault.Label = "Default";
            this.cbIsDefault.LabelArabic = "إفتراضي";
            this.cbIsDefault.Location = new System.Drawing.Point(85, 171);
            this.cbIsDefault.Name = "cbIsDefault";
            this.cbIsDefault.Size = new System.Drawing.Size(15, 14);
            this.cbIsDefault.TabIndex = 82;
            this.cbIsDefault.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbIsDefault.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsDefault.UseVisualStyleBackColor = true;
            // 
            // tabOnceOffCalc
            // 
            this.tabOnceOffCalc.Controls.Add(this.btnDelete);
            this.tabOnceOffCalc.Controls.Add(this.gcOnceOffCalculationEmployee);
            this.tabOnceOffCalc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabOnceOffCalc.ImageOptions.SvgImage")));
            this.tabOnceOffCalc.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabOnceOffCalc.Name = "tabOnceOffCalc";
            this.tabOnceOffCalc.Size = new System.Drawing.Size(645, 316);
            this.tabOnceOffCalc.Text = "Once off Calculation";
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Location = new System.Drawing.Point(11, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnDelete.Size = new System.Drawing.Size(41, 28);
            this.btnDelete.TabIndex = 78;
            this.btnDelete.TextArabic = "حذف";
            this.btnDelete.ToolTipTitle = "Delete Time";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gcOnceOffCalculationEmployee
            // 
            this.gcOnceOffCalculationEmployee.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcOnceOffCalculationEmployee.Location = new System.Drawing.Point(0, 32);
            this.gcOnceOffCalculationEmployee.MainView = this.gvOnceOffCalculationEmployee;
            this.gcOnceOffCalculationEmployee.Name = "gcOnceOffCalculationEmployee";
            this.gcOnceOffCalculationEmployee.Size = new System.Drawing.Size(645, 284);
            this.gcOnceOffCalculationEmployee.TabIndex = 0;
            this.gcOnceOffCalculationEmployee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOnceOffCalculationEmployee});
            // 
            // gvOnceOffCalculationEmployee
            // 
            this.gvOnceOffCalculationEmployee.GridControl = this.gcOnceOffCalculationEmployee;
            this.gvOnceOffCalculationEmployee.Name = "gvOnceOffCalculationEmployee";
            this.gvOnceOffCalculationEmployee.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvOnceOffCalculationEmployee_CellValueChanged);
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton()});
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(0, 0);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(75, 23);
            this.windowsUIButtonPanel1.TabIndex = 2;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            // 
            // frmHRDictionary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 382);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tsHRDictionary);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmHRDictionary";
            this.Text = "HR Dictionary";
            this.Load += new System.EventHandler(this.frmHRDictionary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.tabInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAmountKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNodeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            this.tabOnceOffCalc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOnceOffCalculationEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOnceOffCalculationEmployee)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinToolStripItm tsHRDictionary;
        private WinControls.WinTextBox tbAmount;
        private WinControls.WinTextBox tbNumber;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabInfo;
        private DevExpress.XtraTab.XtraTabPage tabOnceOffCalc;
        private DevExpress.XtraGrid.GridControl gcOnceOffCalculationEmployee;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOnceOffCalculationEmployee;
        private WinControls.WinCheckBox cbIsDefault;
        private WinControls.WinCheckBox cbIsBasicSalary;
        private WinControls.WinSimpleButton btnDelete;
        private WinControls.WinTextBox tbNote;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private WinControls.WinLookUpEdit cbAmountKind;
        private WinControls.WinLookUpEdit cbNodeType;
        private WinControls.WinButtonEdit stbAccount;
        private WinControls.WinButtonEdit stbParent;
        private WinControls.WinButtonEdit stbItem;
        private WinControls.WinCheckBox cbDistributeByProject;
    }
}
