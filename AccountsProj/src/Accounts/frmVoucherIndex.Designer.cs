namespace AccountsProj.Accounts
{
    partial class frmVoucherindex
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVoucherindex));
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
            this.tsVoucherIndex = new WinControls.WinToolStripIndex(this.components);
            this.gcVoucherIndex = new DevExpress.XtraGrid.GridControl();
            this.gvVoucherIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbIsPosted = new WinControls.WinLookUpEdit();
            this.cbVoucherType = new WinControls.WinLookUpEdit();
            this.cbVoucherKind = new WinControls.WinLookUpEdit();
            this.stbBeneficiary = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbProperty = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbUsers = new WinControls.WinCheckedComboBoxEdit();
            this.tbDocument = new WinControls.WinTextBox(this.components);
            this.tbSpecialNumber = new WinControls.WinTextBox(this.components);
            this.tbBookNumber = new WinControls.WinTextBox(this.components);
            this.tbToNumber = new WinControls.WinTextBox(this.components);
            this.tbFromNumber = new WinControls.WinTextBox(this.components);
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbDateRange = new WinControls.WinLookUpEdit();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gcVoucherIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVoucherIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVoucherType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVoucherKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBeneficiary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDateRange.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsVoucherIndex
            // 
            this.tsVoucherIndex.Location = new System.Drawing.Point(0, 0);
            this.tsVoucherIndex.Name = "tsVoucherIndex";
            this.tsVoucherIndex.Size = new System.Drawing.Size(1578, 38);
            this.tsVoucherIndex.TabIndex = 0;
            this.tsVoucherIndex.Text = "winToolStripIndex1";
            this.tsVoucherIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsVoucherIndex_ItemClicked);
            // 
            // gcVoucherIndex
            // 
            this.gcVoucherIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVoucherIndex.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVoucherIndex.Location = new System.Drawing.Point(317, 38);
            this.gcVoucherIndex.MainView = this.gvVoucherIndex;
            this.gcVoucherIndex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVoucherIndex.Name = "gcVoucherIndex";
            this.gcVoucherIndex.Size = new System.Drawing.Size(1261, 601);
            this.gcVoucherIndex.TabIndex = 2;
            this.gcVoucherIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVoucherIndex});
            // 
            // gvVoucherIndex
            // 
            this.gvVoucherIndex.DetailHeight = 404;
            this.gvVoucherIndex.GridControl = this.gcVoucherIndex;
            this.gvVoucherIndex.Name = "gvVoucherIndex";
            this.gvVoucherIndex.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvVoucherIndex.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvVoucherIndex_RowStyle);
            this.gvVoucherIndex.DoubleClick += new System.EventHandler(this.gvVoucherIndex_DoubleClick);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2});
            this.navBarControl1.Location = new System.Drawing.Point(0, 38);
            this.navBarControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 317;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(317, 601);
            this.navBarControl1.TabIndex = 3;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.GroupExpanded += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl1_GroupExpanded);
            this.navBarControl1.GroupCollapsed += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl1_GroupCollapsed);
            this.navBarControl1.SizeChanged += new System.EventHandler(this.navBarControl1_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 516;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarGroup1.ImageOptions.SvgImage")));
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbIsPosted);
            this.navBarGroupControlContainer1.Controls.Add(this.cbVoucherType);
            this.navBarGroupControlContainer1.Controls.Add(this.cbVoucherKind);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBeneficiary);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbProperty);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbUsers);
            this.navBarGroupControlContainer1.Controls.Add(this.tbDocument);
            this.navBarGroupControlContainer1.Controls.Add(this.tbSpecialNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.tbBookNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.tbToNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.tbFromNumber);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(317, 516);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbIsPosted
            // 
            this.cbIsPosted.IsFinancialYear = false;
            this.cbIsPosted.IsTaxPeriod = false;
            this.cbIsPosted.Label = "Is Posted";
            this.cbIsPosted.LabelArabic = "مرحل";
            this.cbIsPosted.Location = new System.Drawing.Point(94, 273);
            this.cbIsPosted.Name = "cbIsPosted";
            this.cbIsPosted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIsPosted.ShowUnselectedItem = false;
            this.cbIsPosted.Size = new System.Drawing.Size(172, 20);
            this.cbIsPosted.TabIndex = 2388;
            // 
            // cbVoucherType
            // 
            this.cbVoucherType.IsFinancialYear = false;
            this.cbVoucherType.IsTaxPeriod = false;
            this.cbVoucherType.Label = "Voucher Type";
            this.cbVoucherType.LabelArabic = "طريقة الدفع";
            this.cbVoucherType.Location = new System.Drawing.Point(94, 152);
            this.cbVoucherType.Name = "cbVoucherType";
            this.cbVoucherType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVoucherType.ShowUnselectedItem = true;
            this.cbVoucherType.Size = new System.Drawing.Size(172, 20);
            this.cbVoucherType.TabIndex = 2387;
            // 
            // cbVoucherKind
            // 
            this.cbVoucherKind.IsFinancialYear = false;
            this.cbVoucherKind.IsTaxPeriod = false;
            this.cbVoucherKind.Label = "Voucher Kind";
            this.cbVoucherKind.LabelArabic = "نوع السند";
            this.cbVoucherKind.Location = new System.Drawing.Point(94, 121);
            this.cbVoucherKind.Name = "cbVoucherKind";
            this.cbVoucherKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVoucherKind.ShowUnselectedItem = true;
            this.cbVoucherKind.Size = new System.Drawing.Size(172, 20);
            this.cbVoucherKind.TabIndex = 2386;
            // 
            // stbBeneficiary
            // 
            this.stbBeneficiary.Label = "Beneficiary";
            this.stbBeneficiary.LabelArabic = "المستفيد";
            this.stbBeneficiary.Location = new System.Drawing.Point(94, 396);
            this.stbBeneficiary.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbBeneficiary.Name = "stbBeneficiary";
            this.stbBeneficiary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBeneficiary.Size = new System.Drawing.Size(172, 20);
            this.stbBeneficiary.TabIndex = 2372;
            this.stbBeneficiary.SelectClick += new System.EventHandler(this.stbBeneficiary_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(94, 335);
            this.stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(172, 20);
            this.stbBranch.TabIndex = 2371;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbProperty
            // 
            this.stbProperty.Label = "Property";
            this.stbProperty.LabelArabic = "الخاصية";
            this.stbProperty.Location = new System.Drawing.Point(94, 305);
            this.stbProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbProperty.Name = "stbProperty";
            this.stbProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbProperty.Size = new System.Drawing.Size(172, 20);
            this.stbProperty.TabIndex = 2370;
            this.stbProperty.SelectClick += new System.EventHandler(this.stbProperty_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 22, 8, 34, 22, 109);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(94, 31);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(172, 20);
            this.dtToDate.TabIndex = 2352;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2024, 8, 22, 8, 34, 22, 114);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(94, 1);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(172, 20);
            this.dtFrom.TabIndex = 2351;
            // 
            // cbUsers
            // 
            this.cbUsers.Label = "Users";
            this.cbUsers.LabelArabic = "المستخدم";
            this.cbUsers.Location = new System.Drawing.Point(94, 366);
            this.cbUsers.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUsers.Size = new System.Drawing.Size(172, 20);
            this.cbUsers.TabIndex = 773;
            // 
            // tbDocument
            // 
            this.tbDocument.DecmailRound = 2;
            this.tbDocument.DelayedTextChangedTimeout = 0;
            this.tbDocument.IsDecmailRound = false;
            this.tbDocument.Label = "Document";
            this.tbDocument.LabelArabic = "المستند";
            this.tbDocument.Location = new System.Drawing.Point(94, 243);
            this.tbDocument.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbDocument.Name = "tbDocument";
            this.tbDocument.Size = new System.Drawing.Size(172, 23);
            this.tbDocument.TabIndex = 724;
            // 
            // tbSpecialNumber
            // 
            this.tbSpecialNumber.DecmailRound = 2;
            this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
            this.tbSpecialNumber.IsDecmailRound = false;
            this.tbSpecialNumber.Label = "SpecialNumber";
            this.tbSpecialNumber.LabelArabic = "رقم خاص";
            this.tbSpecialNumber.Location = new System.Drawing.Point(94, 213);
            this.tbSpecialNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSpecialNumber.Name = "tbSpecialNumber";
            this.tbSpecialNumber.Size = new System.Drawing.Size(172, 23);
            this.tbSpecialNumber.TabIndex = 686;
            // 
            // tbBookNumber
            // 
            this.tbBookNumber.DecmailRound = 2;
            this.tbBookNumber.DelayedTextChangedTimeout = 0;
            this.tbBookNumber.IsDecmailRound = false;
            this.tbBookNumber.Label = "BookNumber";
            this.tbBookNumber.LabelArabic = "الدفتر";
            this.tbBookNumber.Location = new System.Drawing.Point(94, 183);
            this.tbBookNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbBookNumber.Name = "tbBookNumber";
            this.tbBookNumber.Size = new System.Drawing.Size(172, 23);
            this.tbBookNumber.TabIndex = 581;
            // 
            // tbToNumber
            // 
            this.tbToNumber.DecmailRound = 2;
            this.tbToNumber.DelayedTextChangedTimeout = 0;
            this.tbToNumber.IsDecmailRound = false;
            this.tbToNumber.Label = "To Number";
            this.tbToNumber.LabelArabic = "الى رقم";
            this.tbToNumber.Location = new System.Drawing.Point(94, 91);
            this.tbToNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbToNumber.Name = "tbToNumber";
            this.tbToNumber.Size = new System.Drawing.Size(172, 23);
            this.tbToNumber.TabIndex = 0;
            // 
            // tbFromNumber
            // 
            this.tbFromNumber.DecmailRound = 2;
            this.tbFromNumber.DelayedTextChangedTimeout = 0;
            this.tbFromNumber.IsDecmailRound = false;
            this.tbFromNumber.Label = "From Number";
            this.tbFromNumber.LabelArabic = "من رقم";
            this.tbFromNumber.Location = new System.Drawing.Point(94, 61);
            this.tbFromNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbFromNumber.Name = "tbFromNumber";
            this.tbFromNumber.Size = new System.Drawing.Size(172, 23);
            this.tbFromNumber.TabIndex = 0;
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.cbDateRange);
            this.navBarGroupControlContainer2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(317, 385);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // cbDateRange
            // 
            this.cbDateRange.IsFinancialYear = false;
            this.cbDateRange.IsTaxPeriod = false;
            this.cbDateRange.Label = "Date Range";
            this.cbDateRange.LabelArabic = "ترتيب حسب";
            this.cbDateRange.Location = new System.Drawing.Point(107, 16);
            this.cbDateRange.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbDateRange.Name = "cbDateRange";
            this.cbDateRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDateRange.ShowUnselectedItem = false;
            this.cbDateRange.Size = new System.Drawing.Size(124, 20);
            this.cbDateRange.TabIndex = 9;
            this.cbDateRange.EditValueChanged += new System.EventHandler(this.cbDateRange_EditValueChanged);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Option 2";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 385;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarGroup2.ImageOptions.SvgImage")));
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // frmVoucherindex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1578, 639);
            this.Controls.Add(this.gcVoucherIndex);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.tsVoucherIndex);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmVoucherindex";
            this.Text = "Voucher Index";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVoucherindex_FormClosing);
            this.Load += new System.EventHandler(this.frmVoucherIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcVoucherIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVoucherIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVoucherType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVoucherKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBeneficiary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbDateRange.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripIndex tsVoucherIndex;
        private DevExpress.XtraGrid.GridControl gcVoucherIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVoucherIndex;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinTextBox tbToNumber;
        private WinControls.WinTextBox tbFromNumber;
        private WinControls.WinTextBox tbBookNumber;
        private WinControls.WinTextBox tbSpecialNumber;
        private WinControls.WinTextBox tbDocument;
        private WinControls.WinCheckedComboBoxEdit cbUsers;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private WinControls.WinLookUpEdit cbDateRange;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.WinButtonEdit stbProperty;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbBeneficiary;
        private WinControls.WinLookUpEdit cbIsPosted;
        private WinControls.WinLookUpEdit cbVoucherType;
        private WinControls.WinLookUpEdit cbVoucherKind;
    }
}
