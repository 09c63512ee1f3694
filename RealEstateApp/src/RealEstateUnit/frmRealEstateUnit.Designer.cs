namespace RealEstateApp.RealEstateUnit
{
    partial class frmRealEstateUnit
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRealEstateUnit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance16 = new DevExpress.Utils.SerializableAppearanceObject();
            tsRealEstateUnit = new WinControls.WinToolStripItm(components);
            tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            tabGeneral = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            stbUnitType = new WinControls.WinButtonEdit();
            stbCostCenter = new WinControls.WinButtonEdit();
            stbParent = new WinControls.WinButtonEdit();
            stbClassification = new WinControls.WinButtonEdit();
            cbCreateCostCenter = new WinControls.WinCheckBox();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            tbPeopleAllowed = new WinControls.WinTextBox(components);
            tbElectricityMeterCode = new WinControls.WinTextBox(components);
            tbNote = new WinControls.WinTextBox(components);
            tbCode = new WinControls.WinTextBox(components);
            tbWaterMeterCode = new WinControls.WinTextBox(components);
            tbLocalName = new WinControls.WinTextBox(components);
            tbNumber = new WinControls.WinTextBox(components);
            tbEnglishName = new WinControls.WinTextBox(components);
            cbStatus = new WinControls.WinLookUpEdit();
            tabLinks = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            tabRentPrice = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gcRentPrice = new DevExpress.XtraGrid.GridControl();
            gvRentPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
            tabFeatures = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gcUnitFeatures = new DevExpress.XtraGrid.GridControl();
            gvUnitFeatures = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)tabPane1).BeginInit();
            tabPane1.SuspendLayout();
            tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stbUnitType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbCostCenter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbParent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbClassification.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbPeopleAllowed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbElectricityMeterCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbNote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbWaterMeterCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbLocalName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbEnglishName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbStatus.Properties).BeginInit();
            tabRentPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcRentPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvRentPrice).BeginInit();
            tabFeatures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcUnitFeatures).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvUnitFeatures).BeginInit();
            base.SuspendLayout();
            // 
            // tsRealEstateUnit
            // 
            tsRealEstateUnit.Location = new System.Drawing.Point(0, 0);
            tsRealEstateUnit.Name = "tsRealEstateUnit";
            tsRealEstateUnit.Size = new System.Drawing.Size(768, 38);
            tsRealEstateUnit.TabIndex = 0;
            tsRealEstateUnit.tb_KeyDown = null;
            tsRealEstateUnit.Text = "winToolStripItm1";
            tsRealEstateUnit.ItemClicked += winToolStripItm1_ItemClicked;
            // 
            // tabPane1
            // 
            tabPane1.Controls.Add(tabGeneral);
            tabPane1.Controls.Add(tabLinks);
            tabPane1.Controls.Add(tabRentPrice);
            tabPane1.Controls.Add(tabFeatures);
            tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPane1.Location = new System.Drawing.Point(0, 38);
            tabPane1.Name = "tabPane1";
            tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { tabGeneral, tabLinks, tabRentPrice, tabFeatures });
            tabPane1.RegularSize = new System.Drawing.Size(768, 355);
            tabPane1.SelectedPage = tabGeneral;
            tabPane1.Size = new System.Drawing.Size(768, 355);
            tabPane1.TabIndex = 309;
            tabPane1.Text = "tabPane1";
            tabPane1.TransitionType = DevExpress.Utils.Animation.Transitions.Push;
            // 
            // tabGeneral
            // 
            tabGeneral.Caption = "General";
            tabGeneral.Controls.Add(stbUnitType);
            tabGeneral.Controls.Add(stbCostCenter);
            tabGeneral.Controls.Add(stbParent);
            tabGeneral.Controls.Add(stbClassification);
            tabGeneral.Controls.Add(cbCreateCostCenter);
            tabGeneral.Controls.Add(pictureEdit1);
            tabGeneral.Controls.Add(tbPeopleAllowed);
            tabGeneral.Controls.Add(tbElectricityMeterCode);
            tabGeneral.Controls.Add(tbNote);
            tabGeneral.Controls.Add(tbCode);
            tabGeneral.Controls.Add(tbWaterMeterCode);
            tabGeneral.Controls.Add(tbLocalName);
            tabGeneral.Controls.Add(tbNumber);
            tabGeneral.Controls.Add(tbEnglishName);
            tabGeneral.Controls.Add(cbStatus);
            tabGeneral.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabGeneral.ImageOptions.Image");
            tabGeneral.Name = "tabGeneral";
            tabGeneral.Size = new System.Drawing.Size(768, 312);
            // 
            // stbUnitType
            // 
            stbUnitType.Label = "Type";
            stbUnitType.LabelArabic = "النوع";
            stbUnitType.Location = new System.Drawing.Point(83, 199);
            stbUnitType.Name = "stbUnitType";
            stbUnitType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbUnitType.Properties.Appearance.Options.UseBorderColor = true;
            stbUnitType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbUnitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance1, appearance2, appearance3, appearance4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            stbUnitType.Size = new System.Drawing.Size(165, 20);
            stbUnitType.TabIndex = 364;
            stbUnitType.SelectClick += stbUnitType_SelectClick;
            // 
            // stbCostCenter
            // 
            stbCostCenter.Label = "Cost Center";
            stbCostCenter.LabelArabic = "مركز الكلفة";
            stbCostCenter.Location = new System.Drawing.Point(83, 153);
            stbCostCenter.Name = "stbCostCenter";
            stbCostCenter.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbCostCenter.Properties.Appearance.Options.UseBorderColor = true;
            stbCostCenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance5, appearance6, appearance7, appearance8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            stbCostCenter.Size = new System.Drawing.Size(165, 20);
            stbCostCenter.TabIndex = 348;
            stbCostCenter.SelectClick += stbCostCenter_SelectClick;
            // 
            // stbParent
            // 
            stbParent.Label = "Parent";
            stbParent.LabelArabic = "الاصل";
            stbParent.Location = new System.Drawing.Point(83, 72);
            stbParent.Name = "stbParent";
            stbParent.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbParent.Properties.Appearance.Options.UseBorderColor = true;
            stbParent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance9, appearance10, appearance11, appearance12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            stbParent.Size = new System.Drawing.Size(165, 20);
            stbParent.TabIndex = 347;
            stbParent.SelectClick += stbParent_SelectClick;
            // 
            // stbClassification
            // 
            stbClassification.Label = "Classification";
            stbClassification.LabelArabic = "التصنيف";
            stbClassification.Location = new System.Drawing.Point(83, 225);
            stbClassification.Name = "stbClassification";
            stbClassification.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbClassification.Properties.Appearance.Options.UseBorderColor = true;
            stbClassification.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbClassification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance13, appearance14, appearance15, appearance16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            stbClassification.Size = new System.Drawing.Size(165, 20);
            stbClassification.TabIndex = 329;
            stbClassification.SelectClick += stbClassification_SelectClick;
            // 
            // cbCreateCostCenter
            // 
            cbCreateCostCenter.AutoSize = true;
            cbCreateCostCenter.FromValue = (decimal)new decimal(new int[] { 0, 0, 0, 0 });
            cbCreateCostCenter.IsLabelTop = false;
            cbCreateCostCenter.Label = "Create Cost Center";
            cbCreateCostCenter.LabelArabic = "إضافة مركز كلفة";
            cbCreateCostCenter.Location = new System.Drawing.Point(83, 179);
            cbCreateCostCenter.Name = "cbCreateCostCenter";
            cbCreateCostCenter.Size = new System.Drawing.Size(15, 14);
            cbCreateCostCenter.TabIndex = 311;
            cbCreateCostCenter.ToValue = (decimal)new decimal(new int[] { 0, 0, 0, 0 });
            cbCreateCostCenter.UseVisualStyleBackColor = true;
            // 
            // pictureEdit1
            // 
            pictureEdit1.Location = new System.Drawing.Point(434, 152);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit1.Size = new System.Drawing.Size(165, 112);
            pictureEdit1.TabIndex = 300;
            pictureEdit1.ImageChanged += pictureEdit1_ImageChanged;
            pictureEdit1.DoubleClick += pictureEdit1_DoubleClick;
            // 
            // tbPeopleAllowed
            // 
            tbPeopleAllowed.DecmailRound = 2;
            tbPeopleAllowed.DelayedTextChangedTimeout = 0;
            tbPeopleAllowed.IsDecmailRound = false;
            tbPeopleAllowed.Label = "People Allowed";
            tbPeopleAllowed.LabelArabic = "عدد الاشخاص";
            tbPeopleAllowed.Location = new System.Drawing.Point(83, 97);
            tbPeopleAllowed.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Integer;
            tbPeopleAllowed.Name = "tbPeopleAllowed";
            tbPeopleAllowed.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbPeopleAllowed.Properties.Appearance.Options.UseBorderColor = true;
            tbPeopleAllowed.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbPeopleAllowed.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbPeopleAllowed.Size = new System.Drawing.Size(165, 20);
            tbPeopleAllowed.TabIndex = 269;
            // 
            // tbElectricityMeterCode
            // 
            tbElectricityMeterCode.DecmailRound = 2;
            tbElectricityMeterCode.DelayedTextChangedTimeout = 0;
            tbElectricityMeterCode.IsDecmailRound = false;
            tbElectricityMeterCode.Label = "Elec.Meter Code";
            tbElectricityMeterCode.LabelArabic = "رقم عداد الكهرباء";
            tbElectricityMeterCode.Location = new System.Drawing.Point(434, 125);
            tbElectricityMeterCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Integer;
            tbElectricityMeterCode.Name = "tbElectricityMeterCode";
            tbElectricityMeterCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbElectricityMeterCode.Properties.Appearance.Options.UseBorderColor = true;
            tbElectricityMeterCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbElectricityMeterCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbElectricityMeterCode.Size = new System.Drawing.Size(165, 20);
            tbElectricityMeterCode.TabIndex = 269;
            // 
            // tbNote
            // 
            tbNote.DecmailRound = 2;
            tbNote.DelayedTextChangedTimeout = 0;
            tbNote.IsDecmailRound = false;
            tbNote.Label = "Note";
            tbNote.LabelArabic = "البيان";
            tbNote.Location = new System.Drawing.Point(83, 125);
            tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Integer;
            tbNote.Name = "tbNote";
            tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbNote.Properties.Appearance.Options.UseBorderColor = true;
            tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbNote.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbNote.Size = new System.Drawing.Size(165, 20);
            tbNote.TabIndex = 269;
            // 
            // tbCode
            // 
            tbCode.DecmailRound = 2;
            tbCode.DelayedTextChangedTimeout = 0;
            tbCode.IsDecmailRound = false;
            tbCode.Label = "Code";
            tbCode.LabelArabic = "كود";
            tbCode.Location = new System.Drawing.Point(83, 16);
            tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Integer;
            tbCode.Name = "tbCode";
            tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbCode.Properties.Appearance.Options.UseBorderColor = true;
            tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbCode.Size = new System.Drawing.Size(165, 20);
            tbCode.TabIndex = 268;
            // 
            // tbWaterMeterCode
            // 
            tbWaterMeterCode.DecmailRound = 2;
            tbWaterMeterCode.DelayedTextChangedTimeout = 0;
            tbWaterMeterCode.IsDecmailRound = false;
            tbWaterMeterCode.Label = "Water Meter Code";
            tbWaterMeterCode.LabelArabic = "رقم عداد المياه";
            tbWaterMeterCode.Location = new System.Drawing.Point(434, 97);
            tbWaterMeterCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Integer;
            tbWaterMeterCode.Name = "tbWaterMeterCode";
            tbWaterMeterCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbWaterMeterCode.Properties.Appearance.Options.UseBorderColor = true;
            tbWaterMeterCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbWaterMeterCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbWaterMeterCode.Size = new System.Drawing.Size(165, 20);
            tbWaterMeterCode.TabIndex = 276;
            tbWaterMeterCode.Leave += tbEnglishName_Leave;
            // 
            // tbLocalName
            // 
            tbLocalName.DecmailRound = 2;
            tbLocalName.DelayedTextChangedTimeout = 0;
            tbLocalName.IsDecmailRound = false;
            tbLocalName.Label = "Local Name";
            tbLocalName.LabelArabic = "الاسم";
            tbLocalName.Location = new System.Drawing.Point(83, 44);
            tbLocalName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Integer;
            tbLocalName.Name = "tbLocalName";
            tbLocalName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbLocalName.Properties.Appearance.Options.UseBorderColor = true;
            tbLocalName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbLocalName.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbLocalName.Size = new System.Drawing.Size(165, 20);
            tbLocalName.TabIndex = 275;
            tbLocalName.Leave += tbLocalName_Leave;
            // 
            // tbNumber
            // 
            tbNumber.DecmailRound = 2;
            tbNumber.DelayedTextChangedTimeout = 0;
            tbNumber.IsDecmailRound = false;
            tbNumber.Label = "Number";
            tbNumber.LabelArabic = "الرقم";
            tbNumber.Location = new System.Drawing.Point(434, 16);
            tbNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Integer;
            tbNumber.Name = "tbNumber";
            tbNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbNumber.Properties.Appearance.Options.UseBorderColor = true;
            tbNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbNumber.Properties.ReadOnly = true;
            tbNumber.Size = new System.Drawing.Size(165, 20);
            tbNumber.TabIndex = 267;
            // 
            // tbEnglishName
            // 
            tbEnglishName.DecmailRound = 2;
            tbEnglishName.DelayedTextChangedTimeout = 0;
            tbEnglishName.IsDecmailRound = false;
            tbEnglishName.Label = "Eng. Name";
            tbEnglishName.LabelArabic = "الاسم الاجنبي";
            tbEnglishName.Location = new System.Drawing.Point(434, 44);
            tbEnglishName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Integer;
            tbEnglishName.Name = "tbEnglishName";
            tbEnglishName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbEnglishName.Properties.Appearance.Options.UseBorderColor = true;
            tbEnglishName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbEnglishName.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbEnglishName.Size = new System.Drawing.Size(165, 20);
            tbEnglishName.TabIndex = 276;
            tbEnglishName.Leave += tbEnglishName_Leave;
            // 
            // cbStatus
            // 
            cbStatus.EnableTextEntry = false;
            cbStatus.IsFinancialYear = false;
            cbStatus.IsTaxPeriod = false;
            cbStatus.Label = "Status";
            cbStatus.LabelArabic = "الحالة";
            cbStatus.Location = new System.Drawing.Point(434, 72);
            cbStatus.Name = "cbStatus";
            cbStatus.NullType = WinControls.WinLookUpEdit.NullTypes.NotSet;
            cbStatus.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbStatus.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbStatus.Properties.Appearance.Options.UseBorderColor = true;
            cbStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            cbStatus.SelectItemTrigger = false;
            cbStatus.ShowUnselectedItem = false;
            cbStatus.Size = new System.Drawing.Size(165, 20);
            cbStatus.TabIndex = 379;
            // 
            // tabLinks
            // 
            tabLinks.Caption = "Attachments";
            tabLinks.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabLinks.ImageOptions.Image");
            tabLinks.Name = "tabLinks";
            tabLinks.Size = new System.Drawing.Size(768, 312);
            // 
            // tabRentPrice
            // 
            tabRentPrice.Caption = "Rent Price";
            tabRentPrice.Controls.Add(gcRentPrice);
            tabRentPrice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabRentPrice.ImageOptions.Image");
            tabRentPrice.Name = "tabRentPrice";
            tabRentPrice.Size = new System.Drawing.Size(768, 312);
            // 
            // gcRentPrice
            // 
            gcRentPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            gcRentPrice.Location = new System.Drawing.Point(0, 0);
            gcRentPrice.MainView = gvRentPrice;
            gcRentPrice.Name = "gcRentPrice";
            gcRentPrice.Size = new System.Drawing.Size(768, 312);
            gcRentPrice.TabIndex = 0;
            gcRentPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvRentPrice });
            // 
            // gvRentPrice
            // 
            gvRentPrice.GridControl = gcRentPrice;
            gvRentPrice.Name = "gvRentPrice";
            gvRentPrice.ShowingEditor += gvRentPrice_ShowingEditor;
            gvRentPrice.CellValueChanged += gvRentPrice_CellValueChanged;
            gvRentPrice.CellValueChanging += gvRentPrice_CellValueChanging;
            // 
            // tabFeatures
            // 
            tabFeatures.Caption = "Features";
            tabFeatures.Controls.Add(gcUnitFeatures);
            tabFeatures.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabFeatures.ImageOptions.SvgImage");
            tabFeatures.Name = "tabFeatures";
            tabFeatures.Size = new System.Drawing.Size(768, 312);
            // 
            // gcUnitFeatures
            // 
            gcUnitFeatures.Dock = System.Windows.Forms.DockStyle.Fill;
            gcUnitFeatures.Location = new System.Drawing.Point(0, 0);
            gcUnitFeatures.MainView = gvUnitFeatures;
            gcUnitFeatures.Name = "gcUnitFeatures";
            gcUnitFeatures.Size = new System.Drawing.Size(768, 312);
            gcUnitFeatures.TabIndex = 0;
            gcUnitFeatures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvUnitFeatures });
            // 
            // gvUnitFeatures
            // 
            gvUnitFeatures.GridControl = gcUnitFeatures;
            gvUnitFeatures.Name = "gvUnitFeatures";
            // 
            // frmRealEstateUnit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(768, 393);
            Controls.Add(tabPane1);
            Controls.Add(tsRealEstateUnit);
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "frmRealEstateUnit";
            Text = "frmRealEstateUnit";
            Load += frmRealEstateUnit_Load;
            ((System.ComponentModel.ISupportInitialize)tabPane1).EndInit();
            tabPane1.ResumeLayout(false);
            tabGeneral.ResumeLayout(false);
            tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)stbUnitType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbCostCenter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbParent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbClassification.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbPeopleAllowed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbElectricityMeterCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbNote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbWaterMeterCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbLocalName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbEnglishName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbStatus.Properties).EndInit();
            tabRentPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcRentPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvRentPrice).EndInit();
            tabFeatures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcUnitFeatures).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvUnitFeatures).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private WinControls.WinToolStripItm tsRealEstateUnit;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabGeneral;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbNumber;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabLinks;
        private WinControls.WinTextBox tbPeopleAllowed;
        private WinControls.WinCheckBox cbCreateCostCenter;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabRentPrice;
        private DevExpress.XtraGrid.GridControl gcRentPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRentPrice;
        private WinControls.WinTextBox tbElectricityMeterCode;
        private WinControls.WinTextBox tbWaterMeterCode;
        private WinControls.WinButtonEdit stbClassification;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabFeatures;
        private DevExpress.XtraGrid.GridControl gcUnitFeatures;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnitFeatures;
        private WinControls.WinButtonEdit stbParent;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinButtonEdit stbUnitType;
        private WinControls.WinLookUpEdit cbStatus;
    }
}
