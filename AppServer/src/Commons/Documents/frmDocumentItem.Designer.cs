namespace AppServer.Commons.Documents
{
    partial class frmDocumentItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocumentItem));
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
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tsEmployeeDocument = new WinControls.WinToolStripItm(this.components);
            this.tbIssuePlace = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabPageLinks = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gcLinks = new DevExpress.XtraGrid.GridControl();
            this.gvLinks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnScann = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbDocumentCode = new WinControls.WinTextBox(this.components);
            this.dtIssueDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtExpiryDate = new WinControls.DevExpressControls.DevDateEdit();
            this.stbDocumentType = new WinControls.WinButtonEdit();
            this.stbParent = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.cbStatus = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabPageLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIssueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpiryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpiryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(93, 45);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(165, 21);
            this.tbCode.TabIndex = 3;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(376, 45);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(165, 21);
            this.tbNumber.TabIndex = 4;
            // 
            // tsEmployeeDocument
            // 
            this.tsEmployeeDocument.Location = new System.Drawing.Point(0, 0);
            this.tsEmployeeDocument.Name = "tsEmployeeDocument";
            this.tsEmployeeDocument.Size = new System.Drawing.Size(843, 38);
            this.tsEmployeeDocument.TabIndex = 6;
            this.tsEmployeeDocument.tb_KeyDown = null;
            this.tsEmployeeDocument.Text = "winToolStripItm1";
            this.tsEmployeeDocument.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsEmployeeDocument_ItemClicked);
            // 
            // tbIssuePlace
            // 
            this.tbIssuePlace.DecmailRound = 2;
            this.tbIssuePlace.DelayedTextChangedTimeout = 0;
            this.tbIssuePlace.IsDecmailRound = false;
            this.tbIssuePlace.Label = "Issue Place";
            this.tbIssuePlace.LabelArabic = "مكان الاصدار";
            this.tbIssuePlace.Location = new System.Drawing.Point(376, 71);
            this.tbIssuePlace.Name = "tbIssuePlace";
            this.tbIssuePlace.Size = new System.Drawing.Size(165, 21);
            this.tbIssuePlace.TabIndex = 4;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(93, 192);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(477, 21);
            this.tbNote.TabIndex = 700;
            // 
            // pictureEdit
            // 
            this.pictureEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(675, 41);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Always;
            this.pictureEdit.Properties.ShowScrollBars = true;
            this.pictureEdit.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.ControlMouseWheel;
            this.pictureEdit.Size = new System.Drawing.Size(165, 126);
            this.pictureEdit.TabIndex = 778;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // tabPane1
            // 
            this.tabPane1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabPane1.Controls.Add(this.tabPageLinks);
            this.tabPane1.Location = new System.Drawing.Point(0, 221);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabPageLinks});
            this.tabPane1.RegularSize = new System.Drawing.Size(843, 300);
            this.tabPane1.SelectedPage = this.tabPageLinks;
            this.tabPane1.Size = new System.Drawing.Size(843, 300);
            this.tabPane1.TabIndex = 835;
            this.tabPane1.Text = "tabPane1";
            // 
            // tabPageLinks
            // 
            this.tabPageLinks.Caption = "Additional Files";
            this.tabPageLinks.Controls.Add(this.gcLinks);
            this.tabPageLinks.Controls.Add(this.btnScann);
            this.tabPageLinks.Controls.Add(this.btnDelete);
            this.tabPageLinks.Controls.Add(this.btnView);
            this.tabPageLinks.Controls.Add(this.btnAdd);
            this.tabPageLinks.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageLinks.ImageOptions.Image")));
            this.tabPageLinks.Name = "tabPageLinks";
            this.tabPageLinks.Size = new System.Drawing.Size(843, 257);
            // 
            // gcLinks
            // 
            this.gcLinks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcLinks.Location = new System.Drawing.Point(0, 42);
            this.gcLinks.MainView = this.gvLinks;
            this.gcLinks.Name = "gcLinks";
            this.gcLinks.Size = new System.Drawing.Size(843, 215);
            this.gcLinks.TabIndex = 2;
            this.gcLinks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLinks});
            // 
            // gvLinks
            // 
            this.gvLinks.GridControl = this.gcLinks;
            this.gvLinks.Name = "gvLinks";
            // 
            // btnScann
            // 
            this.btnScann.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnScann.ImageOptions.Image")));
            this.btnScann.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnScann.Location = new System.Drawing.Point(106, 6);
            this.btnScann.Name = "btnScann";
            this.btnScann.Size = new System.Drawing.Size(30, 30);
            this.btnScann.TabIndex = 3;
            this.btnScann.Click += new System.EventHandler(this.btnScann_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(71, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(30, 30);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnView.Location = new System.Drawing.Point(39, 6);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(30, 30);
            this.btnView.TabIndex = 5;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(7, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 30);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(93, 94);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(165, 21);
            this.tbLocalName.TabIndex = 1151;
            this.tbLocalName.Leave += new System.EventHandler(this.tbLocalName_Leave);
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(376, 94);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(165, 21);
            this.tbEnglishName.TabIndex = 1152;
            this.tbEnglishName.Leave += new System.EventHandler(this.tbEnglishName_Leave);
            // 
            // tbDocumentCode
            // 
            this.tbDocumentCode.DecmailRound = 2;
            this.tbDocumentCode.DelayedTextChangedTimeout = 0;
            this.tbDocumentCode.IsDecmailRound = false;
            this.tbDocumentCode.Label = "Doc.Code";
            this.tbDocumentCode.LabelArabic = "رقم الوثيقة";
            this.tbDocumentCode.Location = new System.Drawing.Point(93, 167);
            this.tbDocumentCode.Name = "tbDocumentCode";
            this.tbDocumentCode.Size = new System.Drawing.Size(165, 21);
            this.tbDocumentCode.TabIndex = 1750;
            // 
            // dtIssueDate
            // 
            this.dtIssueDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtIssueDate.EditValue = new System.DateTime(2024, 10, 7, 8, 46, 43, 582);
            this.dtIssueDate.Label = "Issue Date";
            this.dtIssueDate.LabelArabic = "تاريخ الاصدار";
            this.dtIssueDate.Location = new System.Drawing.Point(93, 120);
            this.dtIssueDate.Name = "dtIssueDate";
            this.dtIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIssueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIssueDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtIssueDate.Properties.MaskSettings.Set("mask", "d");
            this.dtIssueDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtIssueDate.Size = new System.Drawing.Size(165, 20);
            this.dtIssueDate.TabIndex = 1783;
            // 
            // dtExpiryDate
            // 
            this.dtExpiryDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtExpiryDate.EditValue = new System.DateTime(2024, 10, 7, 8, 46, 43, 608);
            this.dtExpiryDate.Label = "Expiry Date";
            this.dtExpiryDate.LabelArabic = "تاريخ الانتهاء";
            this.dtExpiryDate.Location = new System.Drawing.Point(376, 120);
            this.dtExpiryDate.Name = "dtExpiryDate";
            this.dtExpiryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpiryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpiryDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtExpiryDate.Properties.MaskSettings.Set("mask", "d");
            this.dtExpiryDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtExpiryDate.Size = new System.Drawing.Size(165, 20);
            this.dtExpiryDate.TabIndex = 1784;
            // 
            // stbDocumentType
            // 
            this.stbDocumentType.Label = "Type";
            this.stbDocumentType.LabelArabic = "نوع الوثيقة";
            this.stbDocumentType.Location = new System.Drawing.Point(93, 71);
            this.stbDocumentType.Name = "stbDocumentType";
            this.stbDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbDocumentType.Size = new System.Drawing.Size(165, 20);
            this.stbDocumentType.TabIndex = 1801;
            this.stbDocumentType.SelectClick += new System.EventHandler(this.stbDocumentType_SelectClick);
            // 
            // stbParent
            // 
            this.stbParent.Label = "Parent";
            this.stbParent.LabelArabic = "الاصل";
            this.stbParent.Location = new System.Drawing.Point(376, 144);
            this.stbParent.Name = "stbParent";
            this.stbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbParent.Size = new System.Drawing.Size(165, 20);
            this.stbParent.TabIndex = 1817;
            this.stbParent.SelectClick += new System.EventHandler(this.stbParent_SelectClick);
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(376, 167);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCostCenter.Size = new System.Drawing.Size(165, 20);
            this.stbCostCenter.TabIndex = 1818;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // cbStatus
            // 
            this.cbStatus.EnableTextEntry = false;
            this.cbStatus.IsFinancialYear = false;
            this.cbStatus.IsTaxPeriod = false;
            this.cbStatus.Label = "Status";
            this.cbStatus.LabelArabic = "الحالة";
            this.cbStatus.Location = new System.Drawing.Point(93, 144);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbStatus.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStatus.ShowUnselectedItem = false;
            this.cbStatus.Size = new System.Drawing.Size(165, 20);
            this.cbStatus.TabIndex = 1832;
            // 
            // frmDocumentItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 521);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.stbCostCenter);
            this.Controls.Add(this.stbParent);
            this.Controls.Add(this.stbDocumentType);
            this.Controls.Add(this.dtExpiryDate);
            this.Controls.Add(this.dtIssueDate);
            this.Controls.Add(this.tbDocumentCode);
            this.Controls.Add(this.tbLocalName);
            this.Controls.Add(this.tbEnglishName);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.pictureEdit);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.tsEmployeeDocument);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.tbIssuePlace);
            this.Controls.Add(this.tbNumber);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmDocumentItem";
            this.Text = "Employee Document";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDocumentItem_FormClosed);
            this.Load += new System.EventHandler(this.frmEmployeeDocument_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabPageLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIssueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpiryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpiryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinToolStripItm tsEmployeeDocument;
        private WinControls.WinTextBox tbIssuePlace;
        private WinControls.WinTextBox tbNote;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabPageLinks;
        private DevExpress.XtraGrid.GridControl gcLinks;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLinks;
        private DevExpress.XtraEditors.SimpleButton btnScann;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbDocumentCode;
        private WinControls.DevExpressControls.DevDateEdit dtIssueDate;
        private WinControls.DevExpressControls.DevDateEdit dtExpiryDate;
        private WinControls.WinButtonEdit stbDocumentType;
        private WinControls.WinButtonEdit stbParent;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinLookUpEdit cbStatus;
    }
}
