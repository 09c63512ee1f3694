namespace AccountsProj.Accounts.Representative
{
    partial class frmRepresentativeItem
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepresentativeItem));
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.tbAge = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbWorkAdrees = new WinControls.WinTextBox(this.components);
            this.tbWebSite = new WinControls.WinTextBox(this.components);
            this.tbFax = new WinControls.WinTextBox(this.components);
            this.tbEmail = new WinControls.WinTextBox(this.components);
            this.tbLandPhone = new WinControls.WinTextBox(this.components);
            this.tbHomeAdrees = new WinControls.WinTextBox(this.components);
            this.tbPostCode = new WinControls.WinTextBox(this.components);
            this.tbCellPhone = new WinControls.WinTextBox(this.components);
            this.tsRepresentativeItem = new WinControls.WinToolStripItm(this.components);
            this.tbNote = new WinControls.WinMemoEdit();
            this.tbIdNumber = new WinControls.WinTextBox(this.components);
            this.tbTaxNumber = new WinControls.WinTextBox(this.components);
            this.tbSalesAmount = new WinControls.WinTextBox(this.components);
            this.tbSalesCollected = new WinControls.WinTextBox(this.components);
            this.tbTransactionsNumber = new WinControls.WinTextBox(this.components);
            this.cbClassification = new WinControls.WinLookUpEdit();
            this.dtDateOfBirth = new WinControls.DevExpressControls.DevDateEdit();
            this.stbBank = new WinControls.WinButtonEdit();
            this.stbParent = new WinControls.WinButtonEdit();
            this.stbNationality = new WinControls.WinButtonEdit();
            this.cbType = new WinControls.WinLookUpEdit();
            this.cbGender = new WinControls.WinLookUpEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.tabRealEastate = new DevExpress.XtraTab.XtraTabPage();
            this.tvRealEstate = new DevExpress.XtraTreeList.TreeList();
            this.realEstateLevel = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.tabOnline = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbEnableOnlineUser = new WinControls.WinCheckBox();
            this.tbOnlineUserName = new WinControls.WinTextBox(this.components);
            this.tbOnlinePassword = new WinControls.WinTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWorkAdrees.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWebSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLandPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHomeAdrees.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCellPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIdNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTaxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSalesAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSalesCollected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTransactionsNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClassification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbNationality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabRealEastate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvRealEstate)).BeginInit();
            this.realEstateLevel.SuspendLayout();
            this.tabOnline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbOnlineUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOnlinePassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(395, 8);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(165, 122);
            this.pictureEdit.TabIndex = 69;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // tbAge
            // 
            this.tbAge.DecmailRound = 2;
            this.tbAge.DelayedTextChangedTimeout = 0;
            this.tbAge.IsDecmailRound = false;
            this.tbAge.Label = "Age";
            this.tbAge.LabelArabic = "العمر";
            this.tbAge.Location = new System.Drawing.Point(395, 137);
            this.tbAge.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbAge.Name = "tbAge";
            this.tbAge.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbAge.Properties.Appearance.Options.UseBorderColor = true;
            this.tbAge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbAge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbAge.Properties.ReadOnly = true;
            this.tbAge.Size = new System.Drawing.Size(165, 20);
            this.tbAge.TabIndex = 66;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(83, 8);
            this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCode.Size = new System.Drawing.Size(165, 20);
            this.tbCode.TabIndex = 64;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(83, 35);
            this.tbNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNumber.Size = new System.Drawing.Size(165, 20);
            this.tbNumber.TabIndex = 65;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "Eng. Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(83, 110);
            this.tbEnglishName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEnglishName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEnglishName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEnglishName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEnglishName.Size = new System.Drawing.Size(165, 20);
            this.tbEnglishName.TabIndex = 68;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(83, 84);
            this.tbLocalName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLocalName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLocalName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLocalName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLocalName.Size = new System.Drawing.Size(165, 20);
            this.tbLocalName.TabIndex = 67;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tbWorkAdrees);
            this.groupBox1.Controls.Add(this.tbWebSite);
            this.groupBox1.Controls.Add(this.tbFax);
            this.groupBox1.Controls.Add(this.tbEmail);
            this.groupBox1.Controls.Add(this.tbLandPhone);
            this.groupBox1.Controls.Add(this.tbHomeAdrees);
            this.groupBox1.Controls.Add(this.tbPostCode);
            this.groupBox1.Controls.Add(this.tbCellPhone);
            this.groupBox1.Location = new System.Drawing.Point(0, 355);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(667, 123);
            this.groupBox1.TabIndex = 281;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Address";
            // 
            // tbWorkAdrees
            // 
            this.tbWorkAdrees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbWorkAdrees.DecmailRound = 2;
            this.tbWorkAdrees.DelayedTextChangedTimeout = 0;
            this.tbWorkAdrees.IsDecmailRound = false;
            this.tbWorkAdrees.Label = "Work Adrees";
            this.tbWorkAdrees.LabelArabic = "عنوان العمل";
            this.tbWorkAdrees.Location = new System.Drawing.Point(84, 95);
            this.tbWorkAdrees.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbWorkAdrees.Name = "tbWorkAdrees";
            this.tbWorkAdrees.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbWorkAdrees.Properties.Appearance.Options.UseBorderColor = true;
            this.tbWorkAdrees.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbWorkAdrees.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbWorkAdrees.Size = new System.Drawing.Size(168, 20);
            this.tbWorkAdrees.TabIndex = 243;
            // 
            // tbWebSite
            // 
            this.tbWebSite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbWebSite.DecmailRound = 2;
            this.tbWebSite.DelayedTextChangedTimeout = 0;
            this.tbWebSite.IsDecmailRound = false;
            this.tbWebSite.Label = "WebSite";
            this.tbWebSite.LabelArabic = "الموقع الالكتروني";
            this.tbWebSite.Location = new System.Drawing.Point(84, 69);
            this.tbWebSite.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbWebSite.Name = "tbWebSite";
            this.tbWebSite.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbWebSite.Properties.Appearance.Options.UseBorderColor = true;
            this.tbWebSite.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbWebSite.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbWebSite.Size = new System.Drawing.Size(168, 20);
            this.tbWebSite.TabIndex = 241;
            // 
            // tbFax
            // 
            this.tbFax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFax.DecmailRound = 2;
            this.tbFax.DelayedTextChangedTimeout = 0;
            this.tbFax.IsDecmailRound = false;
            this.tbFax.Label = "Fax";
            this.tbFax.LabelArabic = "فاكس";
            this.tbFax.Location = new System.Drawing.Point(84, 43);
            this.tbFax.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbFax.Name = "tbFax";
            this.tbFax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbFax.Properties.Appearance.Options.UseBorderColor = true;
            this.tbFax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbFax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbFax.Size = new System.Drawing.Size(168, 20);
            this.tbFax.TabIndex = 239;
            // 
            // tbEmail
            // 
            this.tbEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEmail.DecmailRound = 2;
            this.tbEmail.DelayedTextChangedTimeout = 0;
            this.tbEmail.IsDecmailRound = false;
            this.tbEmail.Label = "Email";
            this.tbEmail.LabelArabic = "البريد الالكتروني";
            this.tbEmail.Location = new System.Drawing.Point(396, 43);
            this.tbEmail.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEmail.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEmail.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEmail.Size = new System.Drawing.Size(168, 20);
            this.tbEmail.TabIndex = 240;
            // 
            // tbLandPhone
            // 
            this.tbLandPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLandPhone.DecmailRound = 2;
            this.tbLandPhone.DelayedTextChangedTimeout = 0;
            this.tbLandPhone.IsDecmailRound = false;
            this.tbLandPhone.Label = "Land Phone";
            this.tbLandPhone.LabelArabic = "الهاتف الارضي";
            this.tbLandPhone.Location = new System.Drawing.Point(84, 17);
            this.tbLandPhone.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbLandPhone.Name = "tbLandPhone";
            this.tbLandPhone.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLandPhone.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLandPhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLandPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLandPhone.Size = new System.Drawing.Size(168, 20);
            this.tbLandPhone.TabIndex = 237;
            // 
            // tbHomeAdrees
            // 
            this.tbHomeAdrees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHomeAdrees.DecmailRound = 2;
            this.tbHomeAdrees.DelayedTextChangedTimeout = 0;
            this.tbHomeAdrees.IsDecmailRound = false;
            this.tbHomeAdrees.Label = "Home Adrees";
            this.tbHomeAdrees.LabelArabic = "عنوان البيت";
            this.tbHomeAdrees.Location = new System.Drawing.Point(396, 69);
            this.tbHomeAdrees.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbHomeAdrees.Name = "tbHomeAdrees";
            this.tbHomeAdrees.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbHomeAdrees.Properties.Appearance.Options.UseBorderColor = true;
            this.tbHomeAdrees.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbHomeAdrees.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbHomeAdrees.Size = new System.Drawing.Size(168, 20);
            this.tbHomeAdrees.TabIndex = 242;
            // 
            // tbPostCode
            // 
            this.tbPostCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPostCode.DecmailRound = 2;
            this.tbPostCode.DelayedTextChangedTimeout = 0;
            this.tbPostCode.IsDecmailRound = false;
            this.tbPostCode.Label = "Post Code";
            this.tbPostCode.LabelArabic = "الرقم البريدي";
            this.tbPostCode.Location = new System.Drawing.Point(396, 95);
            this.tbPostCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbPostCode.Name = "tbPostCode";
            this.tbPostCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPostCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPostCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPostCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPostCode.Size = new System.Drawing.Size(168, 20);
            this.tbPostCode.TabIndex = 244;
            // 
            // tbCellPhone
            // 
            this.tbCellPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCellPhone.DecmailRound = 2;
            this.tbCellPhone.DelayedTextChangedTimeout = 0;
            this.tbCellPhone.IsDecmailRound = false;
            this.tbCellPhone.Label = "Cell Phone";
            this.tbCellPhone.LabelArabic = "المحمول";
            this.tbCellPhone.Location = new System.Drawing.Point(396, 17);
            this.tbCellPhone.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCellPhone.Name = "tbCellPhone";
            this.tbCellPhone.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCellPhone.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCellPhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCellPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCellPhone.Size = new System.Drawing.Size(168, 20);
            this.tbCellPhone.TabIndex = 238;
            // 
            // tsRepresentativeItem
            // 
            this.tsRepresentativeItem.Location = new System.Drawing.Point(0, 0);
            this.tsRepresentativeItem.Name = "tsRepresentativeItem";
            this.tsRepresentativeItem.Size = new System.Drawing.Size(667, 38);
            this.tsRepresentativeItem.TabIndex = 282;
            this.tsRepresentativeItem.tb_KeyDown = null;
            this.tsRepresentativeItem.Text = "winToolStripItm1";
            this.tsRepresentativeItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsRepresentativeItem_ItemClicked);
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(83, 312);
            this.tbNote.Name = "tbNote";
            this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbNote.Size = new System.Drawing.Size(477, 38);
            this.tbNote.TabIndex = 295;
            // 
            // tbIdNumber
            // 
            this.tbIdNumber.DecmailRound = 2;
            this.tbIdNumber.DelayedTextChangedTimeout = 0;
            this.tbIdNumber.IsDecmailRound = false;
            this.tbIdNumber.Label = "Id Number";
            this.tbIdNumber.LabelArabic = "رقم الهوية";
            this.tbIdNumber.Location = new System.Drawing.Point(395, 161);
            this.tbIdNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbIdNumber.Name = "tbIdNumber";
            this.tbIdNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbIdNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbIdNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbIdNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbIdNumber.Size = new System.Drawing.Size(165, 20);
            this.tbIdNumber.TabIndex = 293;
            // 
            // tbTaxNumber
            // 
            this.tbTaxNumber.DecmailRound = 2;
            this.tbTaxNumber.DelayedTextChangedTimeout = 0;
            this.tbTaxNumber.IsDecmailRound = false;
            this.tbTaxNumber.Label = "Tax No";
            this.tbTaxNumber.LabelArabic = "الرقم الضريبي";
            this.tbTaxNumber.Location = new System.Drawing.Point(83, 161);
            this.tbTaxNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbTaxNumber.Name = "tbTaxNumber";
            this.tbTaxNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbTaxNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbTaxNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbTaxNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbTaxNumber.Size = new System.Drawing.Size(165, 20);
            this.tbTaxNumber.TabIndex = 294;
            // 
            // tbSalesAmount
            // 
            this.tbSalesAmount.DecmailRound = 2;
            this.tbSalesAmount.DelayedTextChangedTimeout = 0;
            this.tbSalesAmount.IsDecmailRound = false;
            this.tbSalesAmount.Label = "Sales Amount";
            this.tbSalesAmount.LabelArabic = "مبلغ المبيعات";
            this.tbSalesAmount.Location = new System.Drawing.Point(83, 211);
            this.tbSalesAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbSalesAmount.Name = "tbSalesAmount";
            this.tbSalesAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSalesAmount.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSalesAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSalesAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSalesAmount.Size = new System.Drawing.Size(165, 20);
            this.tbSalesAmount.TabIndex = 294;
            // 
            // tbSalesCollected
            // 
            this.tbSalesCollected.DecmailRound = 2;
            this.tbSalesCollected.DelayedTextChangedTimeout = 0;
            this.tbSalesCollected.IsDecmailRound = false;
            this.tbSalesCollected.Label = "Sales Collected";
            this.tbSalesCollected.LabelArabic = "مبلغ المحصل";
            this.tbSalesCollected.Location = new System.Drawing.Point(83, 236);
            this.tbSalesCollected.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbSalesCollected.Name = "tbSalesCollected";
            this.tbSalesCollected.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSalesCollected.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSalesCollected.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSalesCollected.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSalesCollected.Size = new System.Drawing.Size(165, 20);
            this.tbSalesCollected.TabIndex = 294;
            // 
            // tbTransactionsNumber
            // 
            this.tbTransactionsNumber.DecmailRound = 2;
            this.tbTransactionsNumber.DelayedTextChangedTimeout = 0;
            this.tbTransactionsNumber.IsDecmailRound = false;
            this.tbTransactionsNumber.Label = "Transactions No";
            this.tbTransactionsNumber.LabelArabic = "عدد الحركات";
            this.tbTransactionsNumber.Location = new System.Drawing.Point(395, 187);
            this.tbTransactionsNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbTransactionsNumber.Name = "tbTransactionsNumber";
            this.tbTransactionsNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbTransactionsNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbTransactionsNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbTransactionsNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbTransactionsNumber.Size = new System.Drawing.Size(165, 20);
            this.tbTransactionsNumber.TabIndex = 294;
            // 
            // cbClassification
            // 
            this.cbClassification.EnableTextEntry = false;
            this.cbClassification.IsFinancialYear = false;
            this.cbClassification.IsTaxPeriod = false;
            this.cbClassification.Label = "Classification";
            this.cbClassification.LabelArabic = "التصنيف";
            this.cbClassification.Location = new System.Drawing.Point(395, 236);
            this.cbClassification.Name = "cbClassification";
            this.cbClassification.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbClassification.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbClassification.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbClassification.Properties.Appearance.Options.UseBorderColor = true;
            this.cbClassification.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbClassification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbClassification.SelectItemTrigger = false;
            this.cbClassification.ShowUnselectedItem = false;
            this.cbClassification.Size = new System.Drawing.Size(165, 20);
            this.cbClassification.TabIndex = 405;
            // 
            // dtDateOfBirth
            // 
            this.dtDateOfBirth.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtDateOfBirth.EditValue = new System.DateTime(2025, 9, 26, 10, 54, 11, 248);
            this.dtDateOfBirth.Label = "Date of Birth";
            this.dtDateOfBirth.LabelArabic = "تاريخ الميلاد";
            this.dtDateOfBirth.Location = new System.Drawing.Point(83, 137);
            this.dtDateOfBirth.Name = "dtDateOfBirth";
            this.dtDateOfBirth.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtDateOfBirth.Properties.Appearance.Options.UseBorderColor = true;
            this.dtDateOfBirth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtDateOfBirth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateOfBirth.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateOfBirth.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtDateOfBirth.Properties.MaskSettings.Set("mask", "d");
            this.dtDateOfBirth.Properties.UseMaskAsDisplayFormat = true;
            this.dtDateOfBirth.Size = new System.Drawing.Size(165, 20);
            this.dtDateOfBirth.TabIndex = 451;
            // 
            // stbBank
            // 
            this.stbBank.Label = "Bank";
            this.stbBank.LabelArabic = "البنك";
            this.stbBank.Location = new System.Drawing.Point(83, 187);
            this.stbBank.Name = "stbBank";
            this.stbBank.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBank.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBank.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBank.Size = new System.Drawing.Size(165, 20);
            this.stbBank.TabIndex = 473;
            this.stbBank.SelectClick += new System.EventHandler(this.stbBank_SelectClick);
            // 
            // stbParent
            // 
            this.stbParent.Label = "Parent";
            this.stbParent.LabelArabic = "الاصل";
            this.stbParent.Location = new System.Drawing.Point(395, 211);
            this.stbParent.Name = "stbParent";
            this.stbParent.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbParent.Properties.Appearance.Options.UseBorderColor = true;
            this.stbParent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbParent.Properties.ReadOnly = true;
            this.stbParent.Size = new System.Drawing.Size(165, 20);
            this.stbParent.TabIndex = 474;
            // 
            // stbNationality
            // 
            this.stbNationality.Label = "Nationality";
            this.stbNationality.LabelArabic = "الجنسية";
            this.stbNationality.Location = new System.Drawing.Point(83, 260);
            this.stbNationality.Name = "stbNationality";
            this.stbNationality.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbNationality.Properties.Appearance.Options.UseBorderColor = true;
            this.stbNationality.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbNationality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbNationality.Size = new System.Drawing.Size(165, 20);
            this.stbNationality.TabIndex = 475;
            this.stbNationality.SelectClick += new System.EventHandler(this.stbNationality_SelectClick);
            // 
            // cbType
            // 
            this.cbType.EnableTextEntry = false;
            this.cbType.IsFinancialYear = false;
            this.cbType.IsTaxPeriod = false;
            this.cbType.Label = "Type";
            this.cbType.LabelArabic = "النوع";
            this.cbType.Location = new System.Drawing.Point(83, 61);
            this.cbType.Name = "cbType";
            this.cbType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.SelectItemTrigger = false;
            this.cbType.ShowUnselectedItem = false;
            this.cbType.Size = new System.Drawing.Size(165, 20);
            this.cbType.TabIndex = 494;
            // 
            // cbGender
            // 
            this.cbGender.EnableTextEntry = false;
            this.cbGender.IsFinancialYear = false;
            this.cbGender.IsTaxPeriod = false;
            this.cbGender.Label = "Gender";
            this.cbGender.LabelArabic = "جنس";
            this.cbGender.Location = new System.Drawing.Point(395, 260);
            this.cbGender.Name = "cbGender";
            this.cbGender.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbGender.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbGender.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbGender.Properties.Appearance.Options.UseBorderColor = true;
            this.cbGender.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbGender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbGender.SelectItemTrigger = false;
            this.cbGender.ShowUnselectedItem = false;
            this.cbGender.Size = new System.Drawing.Size(165, 20);
            this.cbGender.TabIndex = 496;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(84, 285);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(164, 20);
            this.stbBranch.TabIndex = 515;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 38);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabGeneral;
            this.xtraTabControl1.Size = new System.Drawing.Size(667, 506);
            this.xtraTabControl1.TabIndex = 535;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabRealEastate,
            this.tabOnline});
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.stbBranch);
            this.tabGeneral.Controls.Add(this.cbGender);
            this.tabGeneral.Controls.Add(this.cbType);
            this.tabGeneral.Controls.Add(this.stbNationality);
            this.tabGeneral.Controls.Add(this.stbParent);
            this.tabGeneral.Controls.Add(this.stbBank);
            this.tabGeneral.Controls.Add(this.dtDateOfBirth);
            this.tabGeneral.Controls.Add(this.cbClassification);
            this.tabGeneral.Controls.Add(this.tbNote);
            this.tabGeneral.Controls.Add(this.tbIdNumber);
            this.tabGeneral.Controls.Add(this.tbTransactionsNumber);
            this.tabGeneral.Controls.Add(this.tbSalesCollected);
            this.tabGeneral.Controls.Add(this.tbSalesAmount);
            this.tabGeneral.Controls.Add(this.tbTaxNumber);
            this.tabGeneral.Controls.Add(this.groupBox1);
            this.tabGeneral.Controls.Add(this.pictureEdit);
            this.tabGeneral.Controls.Add(this.tbAge);
            this.tabGeneral.Controls.Add(this.tbCode);
            this.tabGeneral.Controls.Add(this.tbNumber);
            this.tabGeneral.Controls.Add(this.tbEnglishName);
            this.tabGeneral.Controls.Add(this.tbLocalName);
            this.tabGeneral.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabGeneral.ImageOptions.Image")));
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(665, 478);
            this.tabGeneral.Text = "General";
            // 
            // tabRealEastate
            // 
            this.tabRealEastate.Controls.Add(this.tvRealEstate);
            this.tabRealEastate.Controls.Add(this.realEstateLevel);
            this.tabRealEastate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabRealEastate.ImageOptions.Image")));
            this.tabRealEastate.Name = "tabRealEastate";
            this.tabRealEastate.PageVisible = false;
            this.tabRealEastate.Size = new System.Drawing.Size(665, 478);
            this.tabRealEastate.Text = "RealEastate";
            // 
            // tvRealEstate
            // 
            this.tvRealEstate.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tvRealEstate.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tvRealEstate.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Black;
            this.tvRealEstate.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvRealEstate.Appearance.FocusedRow.Options.UseBackColor = true;
            this.tvRealEstate.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.tvRealEstate.Appearance.FocusedRow.Options.UseFont = true;
            this.tvRealEstate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvRealEstate.Location = new System.Drawing.Point(0, 21);
            this.tvRealEstate.Name = "tvRealEstate";
            this.tvRealEstate.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.tvRealEstate.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.tvRealEstate.Size = new System.Drawing.Size(665, 457);
            this.tvRealEstate.TabIndex = 10;
            // 
            // realEstateLevel
            // 
            this.realEstateLevel.Controls.Add(this.tabPage9);
            this.realEstateLevel.Controls.Add(this.tabPage10);
            this.realEstateLevel.Controls.Add(this.tabPage11);
            this.realEstateLevel.Controls.Add(this.tabPage12);
            this.realEstateLevel.Controls.Add(this.tabPage13);
            this.realEstateLevel.Controls.Add(this.tabPage14);
            this.realEstateLevel.Controls.Add(this.tabPage15);
            this.realEstateLevel.Controls.Add(this.tabPage16);
            this.realEstateLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.realEstateLevel.Location = new System.Drawing.Point(0, 0);
            this.realEstateLevel.Multiline = true;
            this.realEstateLevel.Name = "realEstateLevel";
            this.realEstateLevel.SelectedIndex = 0;
            this.realEstateLevel.Size = new System.Drawing.Size(665, 21);
            this.realEstateLevel.TabIndex = 9;
            // 
            // tabPage9
            // 
            this.tabPage9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage9.Font = new System.Drawing.Font("Segoe Script", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage9.ImageIndex = 4;
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(657, 0);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "1";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabPage10
            // 
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(657, 0);
            this.tabPage10.TabIndex = 1;
            this.tabPage10.Text = "2";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // tabPage11
            // 
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(657, 0);
            this.tabPage11.TabIndex = 2;
            this.tabPage11.Text = "3";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // tabPage12
            // 
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(657, 0);
            this.tabPage12.TabIndex = 3;
            this.tabPage12.Text = "4";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // tabPage13
            // 
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(657, 0);
            this.tabPage13.TabIndex = 4;
            this.tabPage13.Text = "5";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // tabPage14
            // 
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(657, 0);
            this.tabPage14.TabIndex = 5;
            this.tabPage14.Text = "6";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // tabPage15
            // 
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new System.Drawing.Size(657, 0);
            this.tabPage15.TabIndex = 6;
            this.tabPage15.Text = "7";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // tabPage16
            // 
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Size = new System.Drawing.Size(657, 0);
            this.tabPage16.TabIndex = 7;
            this.tabPage16.Text = "...";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // tabOnline
            // 
            this.tabOnline.Controls.Add(this.groupControl1);
            this.tabOnline.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabOnline.ImageOptions.Image")));
            this.tabOnline.Name = "tabOnline";
            this.tabOnline.PageVisible = false;
            this.tabOnline.Size = new System.Drawing.Size(665, 478);
            this.tabOnline.Text = "Online";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.cbEnableOnlineUser);
            this.groupControl1.Controls.Add(this.tbOnlineUserName);
            this.groupControl1.Controls.Add(this.tbOnlinePassword);
            this.groupControl1.Location = new System.Drawing.Point(3, 6);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(659, 135);
            this.groupControl1.TabIndex = 345;
            this.groupControl1.Text = "Online Landlord User";
            // 
            // cbEnableOnlineUser
            // 
            this.cbEnableOnlineUser.AutoSize = true;
            this.cbEnableOnlineUser.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnableOnlineUser.IsLabelTop = false;
            this.cbEnableOnlineUser.Label = "Enable Online User";
            this.cbEnableOnlineUser.LabelArabic = null;
            this.cbEnableOnlineUser.Location = new System.Drawing.Point(107, 87);
            this.cbEnableOnlineUser.Name = "cbEnableOnlineUser";
            this.cbEnableOnlineUser.Size = new System.Drawing.Size(15, 14);
            this.cbEnableOnlineUser.TabIndex = 76;
            this.cbEnableOnlineUser.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbEnableOnlineUser.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnableOnlineUser.UseVisualStyleBackColor = true;
            this.cbEnableOnlineUser.CheckedChanged += new System.EventHandler(this.cbEnableOnlineUser_CheckedChanged);
            // 
            // tbOnlineUserName
            // 
            this.tbOnlineUserName.DecmailRound = 2;
            this.tbOnlineUserName.DelayedTextChangedTimeout = 0;
            this.tbOnlineUserName.Enabled = false;
            this.tbOnlineUserName.IsDecmailRound = false;
            this.tbOnlineUserName.Label = "User Name";
            this.tbOnlineUserName.LabelArabic = "اسم المستخدم";
            this.tbOnlineUserName.Location = new System.Drawing.Point(107, 35);
            this.tbOnlineUserName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbOnlineUserName.Name = "tbOnlineUserName";
            this.tbOnlineUserName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbOnlineUserName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbOnlineUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbOnlineUserName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbOnlineUserName.Size = new System.Drawing.Size(165, 20);
            this.tbOnlineUserName.TabIndex = 71;
            // 
            // tbOnlinePassword
            // 
            this.tbOnlinePassword.DecmailRound = 2;
            this.tbOnlinePassword.DelayedTextChangedTimeout = 0;
            this.tbOnlinePassword.Enabled = false;
            this.tbOnlinePassword.IsDecmailRound = false;
            this.tbOnlinePassword.Label = "Password";
            this.tbOnlinePassword.LabelArabic = "الرقم السري";
            this.tbOnlinePassword.Location = new System.Drawing.Point(107, 61);
            this.tbOnlinePassword.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbOnlinePassword.Name = "tbOnlinePassword";
            this.tbOnlinePassword.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbOnlinePassword.Properties.Appearance.Options.UseBorderColor = true;
            this.tbOnlinePassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbOnlinePassword.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbOnlinePassword.Properties.UseSystemPasswordChar = true;
            this.tbOnlinePassword.Size = new System.Drawing.Size(165, 20);
            this.tbOnlinePassword.TabIndex = 72;
            // 
            // frmRepresentativeItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 544);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tsRepresentativeItem);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmRepresentativeItem";
            this.Text = "Representative Item";
            this.Load += new System.EventHandler(this.frmRepresentativeItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbWorkAdrees.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWebSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLandPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHomeAdrees.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCellPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIdNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTaxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSalesAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSalesCollected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTransactionsNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClassification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbNationality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabRealEastate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvRealEstate)).EndInit();
            this.realEstateLevel.ResumeLayout(false);
            this.tabOnline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbOnlineUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOnlinePassword.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private WinControls.WinTextBox tbAge;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbLocalName;
        private System.Windows.Forms.GroupBox groupBox1;
        private WinControls.WinTextBox tbWorkAdrees;
        private WinControls.WinTextBox tbWebSite;
        private WinControls.WinTextBox tbFax;
        private WinControls.WinTextBox tbEmail;
        private WinControls.WinTextBox tbLandPhone;
        private WinControls.WinTextBox tbHomeAdrees;
        private WinControls.WinTextBox tbPostCode;
        private WinControls.WinTextBox tbCellPhone;
        private WinControls.WinToolStripItm tsRepresentativeItem;
        private WinControls.WinMemoEdit tbNote;
        private WinControls.WinTextBox tbIdNumber;
        private WinControls.WinTextBox tbTaxNumber;
        private WinControls.WinTextBox tbSalesAmount;
        private WinControls.WinTextBox tbSalesCollected;
        private WinControls.WinTextBox tbTransactionsNumber;
        private WinControls.WinLookUpEdit cbClassification;
        private WinControls.DevExpressControls.DevDateEdit dtDateOfBirth;
        private WinControls.WinButtonEdit stbBank;
        private WinControls.WinButtonEdit stbParent;
        private WinControls.WinButtonEdit stbNationality;
        private WinControls.WinLookUpEdit cbType;
        private WinControls.WinLookUpEdit cbGender;
        private WinControls.WinButtonEdit stbBranch;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabRealEastate;
        private DevExpress.XtraTreeList.TreeList tvRealEstate;
        private System.Windows.Forms.TabControl realEstateLevel;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.TabPage tabPage16;
        private DevExpress.XtraTab.XtraTabPage tabOnline;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private WinControls.WinTextBox tbOnlineUserName;
        private WinControls.WinTextBox tbOnlinePassword;
        private WinControls.WinCheckBox cbEnableOnlineUser;
    }
}
