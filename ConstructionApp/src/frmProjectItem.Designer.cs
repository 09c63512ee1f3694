namespace ConstructionApp.Project
{
    partial class frmProjectItem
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectItem));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tsProjectItem = new WinControls.WinToolStripItm(this.components);
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabGeneral = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.cbCostCenterMandatory = new WinControls.WinLookUpEdit();
            this.dtActualEndDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtExpectedEndDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtStartDate = new WinControls.DevExpressControls.DevDateEdit();
            this.cbKind = new WinControls.WinLookUpEdit();
            this.cbType = new WinControls.WinLookUpEdit();
            this.stbCostCenterMain = new WinControls.WinButtonEdit();
            this.cbParent = new WinControls.WinLookUpEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.tbStreetName = new WinControls.WinTextBox(this.components);
            this.tbEstateNumber = new WinControls.WinTextBox(this.components);
            this.tbPlotNumber = new WinControls.WinTextBox(this.components);
            this.tbSector = new WinControls.WinTextBox(this.components);
            this.tbZone = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tabAccounts = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.cbAccountsAutoCreate = new WinControls.WinCheckBox();
            this.stbProjectAdvance = new WinControls.WinButtonEdit();
            this.stbProjectRetention = new WinControls.WinButtonEdit();
            this.stbProjectRevenue = new WinControls.WinButtonEdit();
            this.stbProjectExpenses = new WinControls.WinButtonEdit();
            this.stbCustomer = new WinControls.WinButtonEdit();
            this.tabPayments = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabLinks = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabLandlordInfo = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.winButtonEdit1 = new WinControls.WinButtonEdit();
            this.tbLandlord = new WinControls.WinTextBox(this.components);
            this.tbWorkAdrees = new WinControls.WinTextBox(this.components);
            this.tbWebSite = new WinControls.WinTextBox(this.components);
            this.tbFax = new WinControls.WinTextBox(this.components);
            this.tbEmail = new WinControls.WinTextBox(this.components);
            this.tbLandPhone = new WinControls.WinTextBox(this.components);
            this.tbHomeAdrees = new WinControls.WinTextBox(this.components);
            this.tbPostCode = new WinControls.WinTextBox(this.components);
            this.tbCellPhone = new WinControls.WinTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCostCenterMandatory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActualEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActualEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenterMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.tabAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbProjectAdvance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProjectRetention.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProjectRevenue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProjectExpenses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).BeginInit();
            this.tabLandlordInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.winButtonEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsProjectItem
            // 
            this.tsProjectItem.Location = new System.Drawing.Point(0, 0);
            this.tsProjectItem.Name = "tsProjectItem";
            this.tsProjectItem.Size = new System.Drawing.Size(744, 38);
            this.tsProjectItem.TabIndex = 0;
            this.tsProjectItem.tb_KeyDown = null;
            this.tsProjectItem.Text = "winToolStripItm1";
            this.tsProjectItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsProjectItem_ItemClicked);
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tabGeneral);
            this.tabPane1.Controls.Add(this.tabAccounts);
            this.tabPane1.Controls.Add(this.tabPayments);
            this.tabPane1.Controls.Add(this.tabLinks);
            this.tabPane1.Controls.Add(this.tabLandlordInfo);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 38);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabGeneral,
            this.tabLandlordInfo,
            this.tabAccounts,
            this.tabPayments,
            this.tabLinks});
            this.tabPane1.RegularSize = new System.Drawing.Size(744, 377);
            this.tabPane1.SelectedPage = this.tabGeneral;
            this.tabPane1.Size = new System.Drawing.Size(744, 377);
            this.tabPane1.TabIndex = 1;
            this.tabPane1.Text = "tabPane1";
            // 
            // tabGeneral
            // 
            this.tabGeneral.Caption = "General";
            this.tabGeneral.Controls.Add(this.cbCostCenterMandatory);
            this.tabGeneral.Controls.Add(this.dtActualEndDate);
            this.tabGeneral.Controls.Add(this.dtExpectedEndDate);
            this.tabGeneral.Controls.Add(this.dtStartDate);
            this.tabGeneral.Controls.Add(this.cbKind);
            this.tabGeneral.Controls.Add(this.cbType);
            this.tabGeneral.Controls.Add(this.stbCostCenterMain);
            this.tabGeneral.Controls.Add(this.cbParent);
            this.tabGeneral.Controls.Add(this.pictureEdit1);
            this.tabGeneral.Controls.Add(this.tbStreetName);
            this.tabGeneral.Controls.Add(this.tbEstateNumber);
            this.tabGeneral.Controls.Add(this.tbPlotNumber);
            this.tabGeneral.Controls.Add(this.tbSector);
            this.tabGeneral.Controls.Add(this.tbZone);
            this.tabGeneral.Controls.Add(this.tbNote);
            this.tabGeneral.Controls.Add(this.tbCode);
            this.tabGeneral.Controls.Add(this.tbEnglishName);
            this.tabGeneral.Controls.Add(this.tbLocalName);
            this.tabGeneral.Controls.Add(this.tbNumber);
            this.tabGeneral.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabGeneral.ImageOptions.Image")));
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(744, 344);
            // 
            // cbCostCenterMandatory
            // 
            this.cbCostCenterMandatory.EnableTextEntry = false;
            this.cbCostCenterMandatory.IsFinancialYear = false;
            this.cbCostCenterMandatory.IsTaxPeriod = false;
            this.cbCostCenterMandatory.Label = "Cost Mandatory";
            this.cbCostCenterMandatory.LabelArabic = "مركز الكلفة إلزامي";
            this.cbCostCenterMandatory.Location = new System.Drawing.Point(464, 172);
            this.cbCostCenterMandatory.Name = "cbCostCenterMandatory";
            this.cbCostCenterMandatory.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbCostCenterMandatory.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCostCenterMandatory.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbCostCenterMandatory.Properties.Appearance.Options.UseBorderColor = true;
            this.cbCostCenterMandatory.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbCostCenterMandatory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCostCenterMandatory.ShowUnselectedItem = false;
            this.cbCostCenterMandatory.Size = new System.Drawing.Size(165, 20);
            this.cbCostCenterMandatory.TabIndex = 411;
            // 
            // dtActualEndDate
            // 
            this.dtActualEndDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtActualEndDate.EditValue = new System.DateTime(2025, 2, 10, 9, 13, 43, 66);
            this.dtActualEndDate.Label = "Actual End Date";
            this.dtActualEndDate.LabelArabic = "تاريخ الانتهاء الفعلي";
            this.dtActualEndDate.Location = new System.Drawing.Point(97, 91);
            this.dtActualEndDate.Name = "dtActualEndDate";
            this.dtActualEndDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtActualEndDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtActualEndDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtActualEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtActualEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtActualEndDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtActualEndDate.Properties.MaskSettings.Set("mask", "d");
            this.dtActualEndDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtActualEndDate.Size = new System.Drawing.Size(165, 20);
            this.dtActualEndDate.TabIndex = 393;
            // 
            // dtExpectedEndDate
            // 
            this.dtExpectedEndDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtExpectedEndDate.EditValue = new System.DateTime(2025, 2, 10, 9, 13, 43, 73);
            this.dtExpectedEndDate.Label = "Expected End Date";
            this.dtExpectedEndDate.LabelArabic = "تاريخ الانتهاء المتوقع";
            this.dtExpectedEndDate.Location = new System.Drawing.Point(464, 65);
            this.dtExpectedEndDate.Name = "dtExpectedEndDate";
            this.dtExpectedEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtExpectedEndDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtExpectedEndDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtExpectedEndDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtExpectedEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpectedEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpectedEndDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtExpectedEndDate.Properties.MaskSettings.Set("mask", "d");
            this.dtExpectedEndDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtExpectedEndDate.Size = new System.Drawing.Size(165, 20);
            this.dtExpectedEndDate.TabIndex = 392;
            // 
            // dtStartDate
            // 
            this.dtStartDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtStartDate.EditValue = new System.DateTime(2025, 2, 10, 9, 13, 43, 79);
            this.dtStartDate.Label = "Start Date";
            this.dtStartDate.LabelArabic = "تاريخ البدء";
            this.dtStartDate.Location = new System.Drawing.Point(97, 65);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtStartDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtStartDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtStartDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtStartDate.Properties.MaskSettings.Set("mask", "d");
            this.dtStartDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtStartDate.Size = new System.Drawing.Size(165, 20);
            this.dtStartDate.TabIndex = 391;
            // 
            // cbKind
            // 
            this.cbKind.EnableTextEntry = false;
            this.cbKind.IsFinancialYear = false;
            this.cbKind.IsTaxPeriod = false;
            this.cbKind.Label = "Kind";
            this.cbKind.LabelArabic = "الصنف";
            this.cbKind.Location = new System.Drawing.Point(464, 117);
            this.cbKind.Name = "cbKind";
            this.cbKind.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKind.ShowUnselectedItem = false;
            this.cbKind.Size = new System.Drawing.Size(165, 20);
            this.cbKind.TabIndex = 376;
            // 
            // cbType
            // 
            this.cbType.EnableTextEntry = false;
            this.cbType.IsFinancialYear = false;
            this.cbType.IsTaxPeriod = false;
            this.cbType.Label = "Type";
            this.cbType.LabelArabic = "النوع";
            this.cbType.Location = new System.Drawing.Point(464, 91);
            this.cbType.Name = "cbType";
            this.cbType.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.ShowUnselectedItem = false;
            this.cbType.Size = new System.Drawing.Size(165, 20);
            this.cbType.TabIndex = 375;
            // 
            // stbCostCenterMain
            // 
            this.stbCostCenterMain.Label = "Cost Center Main";
            this.stbCostCenterMain.LabelArabic = "مركز الكلفة";
            this.stbCostCenterMain.Location = new System.Drawing.Point(464, 144);
            this.stbCostCenterMain.Name = "stbCostCenterMain";
            this.stbCostCenterMain.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCostCenterMain.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCostCenterMain.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCostCenterMain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCostCenterMain.Size = new System.Drawing.Size(165, 20);
            this.stbCostCenterMain.TabIndex = 360;
            this.stbCostCenterMain.SelectClick += new System.EventHandler(this.stbCostCenterMain_SelectClick);
            // 
            // cbParent
            // 
            this.cbParent.EnableTextEntry = false;
            this.cbParent.IsFinancialYear = false;
            this.cbParent.IsTaxPeriod = false;
            this.cbParent.Label = "Parent";
            this.cbParent.LabelArabic = "الاصل";
            this.cbParent.Location = new System.Drawing.Point(97, 117);
            this.cbParent.Name = "cbParent";
            this.cbParent.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbParent.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbParent.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbParent.Properties.Appearance.Options.UseBorderColor = true;
            this.cbParent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbParent.ShowUnselectedItem = false;
            this.cbParent.Size = new System.Drawing.Size(165, 20);
            this.cbParent.TabIndex = 344;
            this.cbParent.BeforePopup += new System.EventHandler(this.stbParent1_BeforePopup);
            this.cbParent.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.stbParent1_ButtonPressed);
            this.cbParent.EditValueChanged += new System.EventHandler(this.stbParent1_EditValueChanged);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit1.Location = new System.Drawing.Point(464, 200);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(165, 112);
            this.pictureEdit1.TabIndex = 327;
            this.pictureEdit1.ImageChanged += new System.EventHandler(this.pictureEdit1_ImageChanged);
            this.pictureEdit1.DoubleClick += new System.EventHandler(this.pictureEdit1_DoubleClick);
            // 
            // tbStreetName
            // 
            this.tbStreetName.DecmailRound = 2;
            this.tbStreetName.DelayedTextChangedTimeout = 0;
            this.tbStreetName.IsDecmailRound = false;
            this.tbStreetName.Label = "Street";
            this.tbStreetName.LabelArabic = "الشارع";
            this.tbStreetName.Location = new System.Drawing.Point(97, 198);
            this.tbStreetName.Name = "tbStreetName";
            this.tbStreetName.Size = new System.Drawing.Size(165, 21);
            this.tbStreetName.TabIndex = 315;
            // 
            // tbEstateNumber
            // 
            this.tbEstateNumber.DecmailRound = 2;
            this.tbEstateNumber.DelayedTextChangedTimeout = 0;
            this.tbEstateNumber.IsDecmailRound = false;
            this.tbEstateNumber.Label = "Property No";
            this.tbEstateNumber.LabelArabic = "رقم العقار";
            this.tbEstateNumber.Location = new System.Drawing.Point(97, 247);
            this.tbEstateNumber.Name = "tbEstateNumber";
            this.tbEstateNumber.Size = new System.Drawing.Size(165, 21);
            this.tbEstateNumber.TabIndex = 316;
            // 
            // tbPlotNumber
            // 
            this.tbPlotNumber.DecmailRound = 2;
            this.tbPlotNumber.DelayedTextChangedTimeout = 0;
            this.tbPlotNumber.IsDecmailRound = false;
            this.tbPlotNumber.Label = "Plot Number";
            this.tbPlotNumber.LabelArabic = "رقم القطعة";
            this.tbPlotNumber.Location = new System.Drawing.Point(97, 222);
            this.tbPlotNumber.Name = "tbPlotNumber";
            this.tbPlotNumber.Size = new System.Drawing.Size(165, 21);
            this.tbPlotNumber.TabIndex = 317;
            // 
            // tbSector
            // 
            this.tbSector.DecmailRound = 2;
            this.tbSector.DelayedTextChangedTimeout = 0;
            this.tbSector.IsDecmailRound = false;
            this.tbSector.Label = "Sector";
            this.tbSector.LabelArabic = "الحوض";
            this.tbSector.Location = new System.Drawing.Point(97, 170);
            this.tbSector.Name = "tbSector";
            this.tbSector.Size = new System.Drawing.Size(165, 21);
            this.tbSector.TabIndex = 318;
            // 
            // tbZone
            // 
            this.tbZone.DecmailRound = 2;
            this.tbZone.DelayedTextChangedTimeout = 0;
            this.tbZone.IsDecmailRound = false;
            this.tbZone.Label = "Zone";
            this.tbZone.LabelArabic = "المنطقة";
            this.tbZone.Location = new System.Drawing.Point(97, 144);
            this.tbZone.Name = "tbZone";
            this.tbZone.Size = new System.Drawing.Size(165, 21);
            this.tbZone.TabIndex = 319;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(97, 272);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(165, 21);
            this.tbNote.TabIndex = 320;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(97, 9);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(165, 21);
            this.tbCode.TabIndex = 314;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "Eng. Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(464, 38);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(165, 21);
            this.tbEnglishName.TabIndex = 322;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(97, 38);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(165, 21);
            this.tbLocalName.TabIndex = 321;
            // 
            // tbNumber
            // 
            this.tbNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(464, 9);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.ReadOnly = true;
            this.tbNumber.Size = new System.Drawing.Size(165, 21);
            this.tbNumber.TabIndex = 313;
            // 
            // tabAccounts
            // 
            this.tabAccounts.Caption = "Accounts";
            this.tabAccounts.Controls.Add(this.cbAccountsAutoCreate);
            this.tabAccounts.Controls.Add(this.stbProjectAdvance);
            this.tabAccounts.Controls.Add(this.stbProjectRetention);
            this.tabAccounts.Controls.Add(this.stbProjectRevenue);
            this.tabAccounts.Controls.Add(this.stbProjectExpenses);
            this.tabAccounts.Controls.Add(this.stbCustomer);
            this.tabAccounts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabAccounts.ImageOptions.Image")));
            this.tabAccounts.Name = "tabAccounts";
            this.tabAccounts.Size = new System.Drawing.Size(744, 344);
            // 
            // cbAccountsAutoCreate
            // 
            this.cbAccountsAutoCreate.AutoSize = true;
            this.cbAccountsAutoCreate.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountsAutoCreate.IsLabelTop = false;
            this.cbAccountsAutoCreate.Label = "Accounts Auto Create";
            this.cbAccountsAutoCreate.LabelArabic = "إنشاء الحسابات تلقائيًا";
            this.cbAccountsAutoCreate.Location = new System.Drawing.Point(175, 25);
            this.cbAccountsAutoCreate.Name = "cbAccountsAutoCreate";
            this.cbAccountsAutoCreate.Size = new System.Drawing.Size(15, 14);
            this.cbAccountsAutoCreate.TabIndex = 38;
            this.cbAccountsAutoCreate.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountsAutoCreate.UseVisualStyleBackColor = true;
            // 
            // stbProjectAdvance
            // 
            this.stbProjectAdvance.Label = "Project Advance";
            this.stbProjectAdvance.LabelArabic = "دفعه مقدمه";
            this.stbProjectAdvance.Location = new System.Drawing.Point(175, 192);
            this.stbProjectAdvance.Name = "stbProjectAdvance";
            this.stbProjectAdvance.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbProjectAdvance.Properties.Appearance.Options.UseBorderColor = true;
            this.stbProjectAdvance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbProjectAdvance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbProjectAdvance.Size = new System.Drawing.Size(200, 20);
            this.stbProjectAdvance.TabIndex = 32;
            this.stbProjectAdvance.SelectClick += new System.EventHandler(this.stbProjectAdvance_SelectClick);
            // 
            // stbProjectRetention
            // 
            this.stbProjectRetention.Label = "Project Retention";
            this.stbProjectRetention.LabelArabic = "محتجزات المشروع";
            this.stbProjectRetention.Location = new System.Drawing.Point(175, 158);
            this.stbProjectRetention.Name = "stbProjectRetention";
            this.stbProjectRetention.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbProjectRetention.Properties.Appearance.Options.UseBorderColor = true;
            this.stbProjectRetention.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbProjectRetention.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbProjectRetention.Size = new System.Drawing.Size(200, 20);
            this.stbProjectRetention.TabIndex = 31;
            this.stbProjectRetention.SelectClick += new System.EventHandler(this.stbProjectRetention_SelectClick);
            // 
            // stbProjectRevenue
            // 
            this.stbProjectRevenue.Label = "Project Revenue";
            this.stbProjectRevenue.LabelArabic = "ايرادات المشروع";
            this.stbProjectRevenue.Location = new System.Drawing.Point(175, 124);
            this.stbProjectRevenue.Name = "stbProjectRevenue";
            this.stbProjectRevenue.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbProjectRevenue.Properties.Appearance.Options.UseBorderColor = true;
            this.stbProjectRevenue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbProjectRevenue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbProjectRevenue.Size = new System.Drawing.Size(200, 20);
            this.stbProjectRevenue.TabIndex = 30;
            this.stbProjectRevenue.SelectClick += new System.EventHandler(this.stbProjectRevenue_SelectClick);
            // 
            // stbProjectExpenses
            // 
            this.stbProjectExpenses.Label = "Project Expenses";
            this.stbProjectExpenses.LabelArabic = "نفقات المشروع";
            this.stbProjectExpenses.Location = new System.Drawing.Point(175, 90);
            this.stbProjectExpenses.Name = "stbProjectExpenses";
            this.stbProjectExpenses.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbProjectExpenses.Properties.Appearance.Options.UseBorderColor = true;
            this.stbProjectExpenses.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbProjectExpenses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbProjectExpenses.Size = new System.Drawing.Size(200, 20);
            this.stbProjectExpenses.TabIndex = 29;
            this.stbProjectExpenses.SelectClick += new System.EventHandler(this.stbProjectExpenses_SelectClick);
            // 
            // stbCustomer
            // 
            this.stbCustomer.Label = "Customer";
            this.stbCustomer.LabelArabic = "العميل";
            this.stbCustomer.Location = new System.Drawing.Point(175, 56);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCustomer.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCustomer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCustomer.Size = new System.Drawing.Size(200, 20);
            this.stbCustomer.TabIndex = 28;
            this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
            // 
            // tabPayments
            // 
            this.tabPayments.Caption = "Payments";
            this.tabPayments.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPayments.ImageOptions.Image")));
            this.tabPayments.Name = "tabPayments";
            this.tabPayments.Size = new System.Drawing.Size(744, 344);
            // 
            // tabLinks
            // 
            this.tabLinks.Caption = "Attachments";
            this.tabLinks.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabLinks.ImageOptions.Image")));
            this.tabLinks.Name = "tabLinks";
            this.tabLinks.Size = new System.Drawing.Size(744, 344);
            // 
            // tabLandlordInfo
            // 
            this.tabLandlordInfo.Caption = "Landlord";
            this.tabLandlordInfo.Controls.Add(this.winButtonEdit1);
            this.tabLandlordInfo.Controls.Add(this.tbLandlord);
            this.tabLandlordInfo.Controls.Add(this.tbWorkAdrees);
            this.tabLandlordInfo.Controls.Add(this.tbWebSite);
            this.tabLandlordInfo.Controls.Add(this.tbFax);
            this.tabLandlordInfo.Controls.Add(this.tbEmail);
            this.tabLandlordInfo.Controls.Add(this.tbLandPhone);
            this.tabLandlordInfo.Controls.Add(this.tbHomeAdrees);
            this.tabLandlordInfo.Controls.Add(this.tbPostCode);
            this.tabLandlordInfo.Controls.Add(this.tbCellPhone);
            this.tabLandlordInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabLandlordInfo.ImageOptions.Image")));
            this.tabLandlordInfo.Name = "tabLandlordInfo";
            this.tabLandlordInfo.Size = new System.Drawing.Size(744, 344);
            // 
            // winButtonEdit1
            // 
            this.winButtonEdit1.Label = "Nationality";
            this.winButtonEdit1.LabelArabic = "الجنسية";
            this.winButtonEdit1.Location = new System.Drawing.Point(437, 10);
            this.winButtonEdit1.Name = "winButtonEdit1";
            this.winButtonEdit1.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.winButtonEdit1.Properties.Appearance.Options.UseBorderColor = true;
            this.winButtonEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.winButtonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.winButtonEdit1.Size = new System.Drawing.Size(165, 20);
            this.winButtonEdit1.TabIndex = 353;
            // 
            // tbLandlord
            // 
            this.tbLandlord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLandlord.DecmailRound = 2;
            this.tbLandlord.DelayedTextChangedTimeout = 0;
            this.tbLandlord.IsDecmailRound = false;
            this.tbLandlord.Label = "Landlord";
            this.tbLandlord.LabelArabic = "المالك";
            this.tbLandlord.Location = new System.Drawing.Point(125, 10);
            this.tbLandlord.Name = "tbLandlord";
            this.tbLandlord.Size = new System.Drawing.Size(165, 21);
            this.tbLandlord.TabIndex = 340;
            // 
            // tbWorkAdrees
            // 
            this.tbWorkAdrees.DecmailRound = 2;
            this.tbWorkAdrees.DelayedTextChangedTimeout = 0;
            this.tbWorkAdrees.IsDecmailRound = false;
            this.tbWorkAdrees.Label = "Work Adrees";
            this.tbWorkAdrees.LabelArabic = "عنوان العمل";
            this.tbWorkAdrees.Location = new System.Drawing.Point(125, 114);
            this.tbWorkAdrees.Name = "tbWorkAdrees";
            this.tbWorkAdrees.Size = new System.Drawing.Size(165, 21);
            this.tbWorkAdrees.TabIndex = 338;
            // 
            // tbWebSite
            // 
            this.tbWebSite.DecmailRound = 2;
            this.tbWebSite.DelayedTextChangedTimeout = 0;
            this.tbWebSite.IsDecmailRound = false;
            this.tbWebSite.Label = "WebSite";
            this.tbWebSite.LabelArabic = "الموقع الالكتروني";
            this.tbWebSite.Location = new System.Drawing.Point(125, 88);
            this.tbWebSite.Name = "tbWebSite";
            this.tbWebSite.Size = new System.Drawing.Size(165, 21);
            this.tbWebSite.TabIndex = 336;
            // 
            // tbFax
            // 
            this.tbFax.DecmailRound = 2;
            this.tbFax.DelayedTextChangedTimeout = 0;
            this.tbFax.IsDecmailRound = false;
            this.tbFax.Label = "Fax";
            this.tbFax.LabelArabic = "فاكس";
            this.tbFax.Location = new System.Drawing.Point(125, 62);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(165, 21);
            this.tbFax.TabIndex = 334;
            // 
            // tbEmail
            // 
            this.tbEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEmail.DecmailRound = 2;
            this.tbEmail.DelayedTextChangedTimeout = 0;
            this.tbEmail.IsDecmailRound = false;
            this.tbEmail.Label = "Email";
            this.tbEmail.LabelArabic = "البريد الالكتروني";
            this.tbEmail.Location = new System.Drawing.Point(437, 62);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(165, 21);
            this.tbEmail.TabIndex = 335;
            // 
            // tbLandPhone
            // 
            this.tbLandPhone.DecmailRound = 2;
            this.tbLandPhone.DelayedTextChangedTimeout = 0;
            this.tbLandPhone.IsDecmailRound = false;
            this.tbLandPhone.Label = "Land Phone";
            this.tbLandPhone.LabelArabic = "الهاتف الارضي";
            this.tbLandPhone.Location = new System.Drawing.Point(125, 36);
            this.tbLandPhone.Name = "tbLandPhone";
            this.tbLandPhone.Size = new System.Drawing.Size(165, 21);
            this.tbLandPhone.TabIndex = 332;
            // 
            // tbHomeAdrees
            // 
            this.tbHomeAdrees.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHomeAdrees.DecmailRound = 2;
            this.tbHomeAdrees.DelayedTextChangedTimeout = 0;
            this.tbHomeAdrees.IsDecmailRound = false;
            this.tbHomeAdrees.Label = "Home Adrees";
            this.tbHomeAdrees.LabelArabic = "عنوان البيت";
            this.tbHomeAdrees.Location = new System.Drawing.Point(437, 88);
            this.tbHomeAdrees.Name = "tbHomeAdrees";
            this.tbHomeAdrees.Size = new System.Drawing.Size(165, 21);
            this.tbHomeAdrees.TabIndex = 337;
            // 
            // tbPostCode
            // 
            this.tbPostCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPostCode.DecmailRound = 2;
            this.tbPostCode.DelayedTextChangedTimeout = 0;
            this.tbPostCode.IsDecmailRound = false;
            this.tbPostCode.Label = "Post Code";
            this.tbPostCode.LabelArabic = "الرقم البريدي";
            this.tbPostCode.Location = new System.Drawing.Point(437, 114);
            this.tbPostCode.Name = "tbPostCode";
            this.tbPostCode.Size = new System.Drawing.Size(165, 21);
            this.tbPostCode.TabIndex = 339;
            // 
            // tbCellPhone
            // 
            this.tbCellPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCellPhone.DecmailRound = 2;
            this.tbCellPhone.DelayedTextChangedTimeout = 0;
            this.tbCellPhone.IsDecmailRound = false;
            this.tbCellPhone.Label = "Cell Phone";
            this.tbCellPhone.LabelArabic = "المحمول";
            this.tbCellPhone.Location = new System.Drawing.Point(437, 36);
            this.tbCellPhone.Name = "tbCellPhone";
            this.tbCellPhone.Size = new System.Drawing.Size(165, 21);
            this.tbCellPhone.TabIndex = 333;
            // 
            // frmProjectItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 415);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.tsProjectItem);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmProjectItem";
            this.Text = "Project";
            this.Load += new System.EventHandler(this.frmProjectItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCostCenterMandatory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActualEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActualEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenterMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.tabAccounts.ResumeLayout(false);
            this.tabAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbProjectAdvance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProjectRetention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProjectRevenue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProjectExpenses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).EndInit();
            this.tabLandlordInfo.ResumeLayout(false);
            this.tabLandlordInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.winButtonEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripItm tsProjectItem;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabGeneral;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabAccounts;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private WinControls.WinTextBox tbStreetName;
        private WinControls.WinTextBox tbEstateNumber;
        private WinControls.WinTextBox tbPlotNumber;
        private WinControls.WinTextBox tbSector;
        private WinControls.WinTextBox tbZone;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbNumber;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabLinks;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabPayments;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabLandlordInfo;
        private WinControls.WinTextBox tbLandlord;
        private WinControls.WinTextBox tbWorkAdrees;
        private WinControls.WinTextBox tbWebSite;
        private WinControls.WinTextBox tbFax;
        private WinControls.WinTextBox tbEmail;
        private WinControls.WinTextBox tbLandPhone;
        private WinControls.WinTextBox tbHomeAdrees;
        private WinControls.WinTextBox tbPostCode;
        private WinControls.WinTextBox tbCellPhone;
        private WinControls.WinLookUpEdit cbParent;
        private WinControls.WinButtonEdit stbCostCenterMain;
        private WinControls.WinButtonEdit winButtonEdit1;
        private WinControls.WinLookUpEdit cbKind;
        private WinControls.WinLookUpEdit cbType;
        private WinControls.DevExpressControls.DevDateEdit dtActualEndDate;
        private WinControls.DevExpressControls.DevDateEdit dtExpectedEndDate;
        private WinControls.DevExpressControls.DevDateEdit dtStartDate;
        private WinControls.WinButtonEdit stbProjectAdvance;
        private WinControls.WinButtonEdit stbProjectRetention;
        private WinControls.WinButtonEdit stbProjectRevenue;
        private WinControls.WinButtonEdit stbProjectExpenses;
        private WinControls.WinButtonEdit stbCustomer;
        private WinControls.WinCheckBox cbAccountsAutoCreate;
        private WinControls.WinLookUpEdit cbCostCenterMandatory;
    }
}
