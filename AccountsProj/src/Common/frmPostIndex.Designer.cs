namespace AccountsProj.Common
{
    partial class frmPostIndex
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPostIndex));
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
            this.gridControlPostIndex = new DevExpress.XtraGrid.GridControl();
            this.gridViewPostIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tileNavCategory1 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.btnSearch = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnPost = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnSelect = new DevExpress.XtraBars.Navigation.NavButton();
            this.tbFromNumber = new WinControls.WinTextBox(this.components);
            this.tbToNumber = new WinControls.WinTextBox(this.components);
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbInvoiceKind = new WinControls.WinLookUpEdit();
            this.cbVoucherKind = new WinControls.WinLookUpEdit();
            this.stbTransferProperty = new WinControls.WinButtonEdit();
            this.stbCashUpProperty = new WinControls.WinButtonEdit();
            this.stbVoucherProperty = new WinControls.WinButtonEdit();
            this.stbInvoiceProperty = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbIsPost = new WinControls.WinCheckBox();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPostIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPostIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVoucherKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbTransferProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCashUpProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbVoucherProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoiceProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlPostIndex
            // 
            this.gridControlPostIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPostIndex.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControlPostIndex.Location = new System.Drawing.Point(272, 52);
            this.gridControlPostIndex.MainView = this.gridViewPostIndex;
            this.gridControlPostIndex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControlPostIndex.Name = "gridControlPostIndex";
            this.gridControlPostIndex.Size = new System.Drawing.Size(969, 566);
            this.gridControlPostIndex.TabIndex = 0;
            this.gridControlPostIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPostIndex});
            this.gridControlPostIndex.DoubleClick += new System.EventHandler(this.gridControlPostIndex_DoubleClick);
            // 
            // gridViewPostIndex
            // 
            this.gridViewPostIndex.DetailHeight = 404;
            this.gridViewPostIndex.GridControl = this.gridControlPostIndex;
            this.gridViewPostIndex.Name = "gridViewPostIndex";
            this.gridViewPostIndex.OptionsEditForm.PopupEditFormWidth = 933;
            // 
            // tileNavCategory1
            // 
            this.tileNavCategory1.Name = "tileNavCategory1";
            this.tileNavCategory1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // navButton2
            // 
            this.navButton2.Caption = "Main Menu";
            this.navButton2.IsMain = true;
            this.navButton2.Name = "navButton2";
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.tileNavPane1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileNavPane1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseFont = true;
            this.tileNavPane1.Appearance.Options.UseForeColor = true;
            this.tileNavPane1.AppearanceHovered.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tileNavPane1.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavPane1.AppearanceSelected.BackColor = System.Drawing.Color.Lime;
            this.tileNavPane1.AppearanceSelected.BackColor2 = System.Drawing.Color.Chartreuse;
            this.tileNavPane1.AppearanceSelected.BorderColor = System.Drawing.Color.Black;
            this.tileNavPane1.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavPane1.AppearanceSelected.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.btnSearch);
            this.tileNavPane1.Buttons.Add(this.btnPost);
            this.tileNavPane1.Buttons.Add(this.btnSelect);
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory2";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(1241, 52);
            this.tileNavPane1.TabIndex = 1;
            this.tileNavPane1.Text = "tileNavPane1";
            // 
            // btnSearch
            // 
            this.btnSearch.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnSearch.Caption = "Search";
            this.btnSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.ImageOptions.Image")));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnSearch_ElementClick);
            // 
            // btnPost
            // 
            this.btnPost.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnPost.Caption = "Post";
            this.btnPost.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPost.ImageOptions.Image")));
            this.btnPost.Name = "btnPost";
            this.btnPost.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnPost_ElementClick);
            // 
            // btnSelect
            // 
            this.btnSelect.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnSelect.Caption = "Select";
            this.btnSelect.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSelect.ImageOptions.SvgImage")));
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnSelect_ElementClick);
            // 
            // tbFromNumber
            // 
            this.tbFromNumber.DecmailRound = 2;
            this.tbFromNumber.DelayedTextChangedTimeout = 0;
            this.tbFromNumber.IsDecmailRound = false;
            this.tbFromNumber.Label = "From Number";
            this.tbFromNumber.LabelArabic = "من رقم";
            this.tbFromNumber.Location = new System.Drawing.Point(115, 87);
            this.tbFromNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbFromNumber.Name = "tbFromNumber";
            this.tbFromNumber.Size = new System.Drawing.Size(135, 23);
            this.tbFromNumber.TabIndex = 0;
            // 
            // tbToNumber
            // 
            this.tbToNumber.DecmailRound = 2;
            this.tbToNumber.DelayedTextChangedTimeout = 0;
            this.tbToNumber.IsDecmailRound = false;
            this.tbToNumber.Label = "To Number";
            this.tbToNumber.LabelArabic = "الى رقم";
            this.tbToNumber.Location = new System.Drawing.Point(115, 115);
            this.tbToNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbToNumber.Name = "tbToNumber";
            this.tbToNumber.Size = new System.Drawing.Size(135, 23);
            this.tbToNumber.TabIndex = 0;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Location = new System.Drawing.Point(0, 52);
            this.navBarControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 272;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(272, 566);
            this.navBarControl1.TabIndex = 2;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.GroupExpanded += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl1_GroupExpanded);
            this.navBarControl1.GroupCollapsed += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl1_GroupCollapsed);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 480;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbInvoiceKind);
            this.navBarGroupControlContainer1.Controls.Add(this.cbVoucherKind);
            this.navBarGroupControlContainer1.Controls.Add(this.stbTransferProperty);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCashUpProperty);
            this.navBarGroupControlContainer1.Controls.Add(this.stbVoucherProperty);
            this.navBarGroupControlContainer1.Controls.Add(this.stbInvoiceProperty);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbIsPost);
            this.navBarGroupControlContainer1.Controls.Add(this.tbToNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.tbFromNumber);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(272, 481);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbInvoiceKind
            // 
            this.cbInvoiceKind.IsFinancialYear = false;
            this.cbInvoiceKind.IsTaxPeriod = false;
            this.cbInvoiceKind.Label = "Invoice Kind";
            this.cbInvoiceKind.LabelArabic = "نوع الفاتوره";
            this.cbInvoiceKind.Location = new System.Drawing.Point(115, 175);
            this.cbInvoiceKind.Name = "cbInvoiceKind";
            this.cbInvoiceKind.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbInvoiceKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbInvoiceKind.ShowUnselectedItem = true;
            this.cbInvoiceKind.Size = new System.Drawing.Size(135, 20);
            this.cbInvoiceKind.TabIndex = 2318;
            // 
            // cbVoucherKind
            // 
            this.cbVoucherKind.IsFinancialYear = false;
            this.cbVoucherKind.IsTaxPeriod = false;
            this.cbVoucherKind.Label = "Voucher Kind";
            this.cbVoucherKind.LabelArabic = "نوع السند";
            this.cbVoucherKind.Location = new System.Drawing.Point(115, 144);
            this.cbVoucherKind.Name = "cbVoucherKind";
            this.cbVoucherKind.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbVoucherKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVoucherKind.ShowUnselectedItem = true;
            this.cbVoucherKind.Size = new System.Drawing.Size(135, 20);
            this.cbVoucherKind.TabIndex = 2317;
            // 
            // stbTransferProperty
            // 
            this.stbTransferProperty.Label = "Transfer Property";
            this.stbTransferProperty.LabelArabic = "خصائص المناقلة";
            this.stbTransferProperty.Location = new System.Drawing.Point(115, 297);
            this.stbTransferProperty.Name = "stbTransferProperty";
            this.stbTransferProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbTransferProperty.Size = new System.Drawing.Size(135, 20);
            this.stbTransferProperty.TabIndex = 2305;
            this.stbTransferProperty.SelectClick += new System.EventHandler(this.stbTransferProperty_SelectClick);
            // 
            // stbCashUpProperty
            // 
            this.stbCashUpProperty.Label = "CashUp Property";
            this.stbCashUpProperty.LabelArabic = "خصائص اليومية";
            this.stbCashUpProperty.Location = new System.Drawing.Point(115, 267);
            this.stbCashUpProperty.Name = "stbCashUpProperty";
            this.stbCashUpProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCashUpProperty.Size = new System.Drawing.Size(135, 20);
            this.stbCashUpProperty.TabIndex = 2303;
            this.stbCashUpProperty.SelectClick += new System.EventHandler(this.stbCashUpProperty_SelectClick);
            // 
            // stbVoucherProperty
            // 
            this.stbVoucherProperty.Label = "Voucher Property";
            this.stbVoucherProperty.LabelArabic = "خصائص السندات";
            this.stbVoucherProperty.Location = new System.Drawing.Point(115, 237);
            this.stbVoucherProperty.Name = "stbVoucherProperty";
            this.stbVoucherProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbVoucherProperty.Size = new System.Drawing.Size(135, 20);
            this.stbVoucherProperty.TabIndex = 2301;
            this.stbVoucherProperty.SelectClick += new System.EventHandler(this.stbVoucherProperty_SelectClick);
            // 
            // stbInvoiceProperty
            // 
            this.stbInvoiceProperty.Label = "Invoice Property";
            this.stbInvoiceProperty.LabelArabic = "خصائص الفواتير";
            this.stbInvoiceProperty.Location = new System.Drawing.Point(115, 207);
            this.stbInvoiceProperty.Name = "stbInvoiceProperty";
            this.stbInvoiceProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbInvoiceProperty.Size = new System.Drawing.Size(135, 20);
            this.stbInvoiceProperty.TabIndex = 2299;
            this.stbInvoiceProperty.SelectClick += new System.EventHandler(this.stbInvoiceProperty_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2024, 9, 11, 14, 11, 59, 670);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(115, 38);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(135, 20);
            this.dtToDate.TabIndex = 2283;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2024, 9, 11, 14, 11, 59, 693);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(115, 8);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(135, 20);
            this.dtFrom.TabIndex = 2282;
            // 
            // cbIsPost
            // 
            this.cbIsPost.AutoSize = true;
            this.cbIsPost.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsPost.IsLabelTop = false;
            this.cbIsPost.Label = "Is Posted";
            this.cbIsPost.LabelArabic = "مرحل";
            this.cbIsPost.Location = new System.Drawing.Point(130, 67);
            this.cbIsPost.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbIsPost.Name = "cbIsPost";
            this.cbIsPost.Size = new System.Drawing.Size(15, 14);
            this.cbIsPost.TabIndex = 376;
            this.cbIsPost.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsPost.UseVisualStyleBackColor = true;
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(392, 14);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(849, 27);
            this.progressBar1.TabIndex = 3;
            // 
            // frmPostIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 618);
            this.Controls.Add(this.gridControlPostIndex);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.tileNavPane1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmPostIndex";
            this.Text = "Post Index";
            this.Load += new System.EventHandler(this.frmPostIndex_Load);
            this.Shown += new System.EventHandler(this.frmPostIndex_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPostIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPostIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVoucherKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbTransferProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCashUpProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbVoucherProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoiceProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlPostIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPostIndex;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory1;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton btnSearch;
        private DevExpress.XtraBars.Navigation.NavButton btnPost;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinTextBox tbFromNumber;
        private WinControls.WinTextBox tbToNumber;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private WinControls.WinCheckBox cbIsPost;
        private DevExpress.XtraBars.Navigation.NavButton btnSelect;
        private System.Windows.Forms.ProgressBar progressBar1;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.WinButtonEdit stbInvoiceProperty;
        private WinControls.WinButtonEdit stbVoucherProperty;
        private WinControls.WinButtonEdit stbCashUpProperty;
        private WinControls.WinButtonEdit stbTransferProperty;
        private WinControls.WinLookUpEdit cbInvoiceKind;
        private WinControls.WinLookUpEdit cbVoucherKind;
    }
}
