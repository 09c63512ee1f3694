namespace AccountsProj.Accounts.Reports
{
    partial class frmCustomerSupplierBalance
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerSupplierBalance));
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
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbCustomer = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbCustomerParent = new WinControls.WinLookUpEdit();
            this.gcCostCenter = new DevExpress.XtraGrid.GridControl();
            this.gvCostCenter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCustomerSelected = new DevExpress.XtraGrid.GridControl();
            this.gvCustomerSelected = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbZeroAccounts = new WinControls.WinCheckBox();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tvCustomerParent = new DevExpress.XtraTreeList.TreeList();
            this.option2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.tsCustomerSupplierBalance = new WinControls.WinToolStripReportIndex(this.components);
            this.gcBalance = new DevExpress.XtraGrid.GridControl();
            this.gvBalance = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbTypes = new WinControls.WinLookUpEdit();
            this.cbCurrency = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomerParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCostCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCostCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerSelected)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvCustomerParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.option2});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 286;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(286, 1023);
            this.navBarControl.TabIndex = 6;
            this.navBarControl.Text = "navBarControl1";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 846;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarGroup1.ImageOptions.SvgImage")));
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbCurrency);
            this.navBarGroupControlContainer1.Controls.Add(this.cbTypes);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCostCenter);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCustomer);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbCustomerParent);
            this.navBarGroupControlContainer1.Controls.Add(this.gcCostCenter);
            this.navBarGroupControlContainer1.Controls.Add(this.gcCustomerSelected);
            this.navBarGroupControlContainer1.Controls.Add(this.cbZeroAccounts);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(286, 846);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(92, 489);
            this.stbCostCenter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCostCenter.Size = new System.Drawing.Size(139, 20);
            this.stbCostCenter.TabIndex = 2389;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(92, 427);
            this.stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(139, 20);
            this.stbBranch.TabIndex = 2388;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbCustomer
            // 
            this.stbCustomer.Label = "Customer";
            this.stbCustomer.LabelArabic = "الزبون";
            this.stbCustomer.Location = new System.Drawing.Point(92, 100);
            this.stbCustomer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCustomer.Size = new System.Drawing.Size(139, 20);
            this.stbCustomer.TabIndex = 2387;
            this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 29, 11, 5, 19, 673);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(92, 37);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(139, 20);
            this.dtToDate.TabIndex = 10;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2024, 8, 29, 11, 5, 19, 773);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(92, 3);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(139, 20);
            this.dtFrom.TabIndex = 9;
            // 
            // cbCustomerParent
            // 
            this.cbCustomerParent.IsFinancialYear = false;
            this.cbCustomerParent.IsTaxPeriod = false;
            this.cbCustomerParent.Label = "Parent";
            this.cbCustomerParent.LabelArabic = "الاصل";
            this.cbCustomerParent.Location = new System.Drawing.Point(92, 459);
            this.cbCustomerParent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbCustomerParent.Name = "cbCustomerParent";
            this.cbCustomerParent.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbCustomerParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCustomerParent.ShowUnselectedItem = true;
            this.cbCustomerParent.Size = new System.Drawing.Size(139, 20);
            this.cbCustomerParent.TabIndex = 2374;
            // 
            // gcCostCenter
            // 
            this.gcCostCenter.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcCostCenter.Location = new System.Drawing.Point(4, 519);
            this.gcCostCenter.MainView = this.gvCostCenter;
            this.gcCostCenter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcCostCenter.Name = "gcCostCenter";
            this.gcCostCenter.Size = new System.Drawing.Size(244, 231);
            this.gcCostCenter.TabIndex = 1306;
            this.gcCostCenter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCostCenter});
            // 
            // gvCostCenter
            // 
            this.gvCostCenter.DetailHeight = 404;
            this.gvCostCenter.GridControl = this.gcCostCenter;
            this.gvCostCenter.Name = "gvCostCenter";
            this.gvCostCenter.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvCostCenter.OptionsView.ShowGroupPanel = false;
            // 
            // gcCustomerSelected
            // 
            this.gcCustomerSelected.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcCustomerSelected.Location = new System.Drawing.Point(4, 130);
            this.gcCustomerSelected.MainView = this.gvCustomerSelected;
            this.gcCustomerSelected.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcCustomerSelected.Name = "gcCustomerSelected";
            this.gcCustomerSelected.Size = new System.Drawing.Size(262, 231);
            this.gcCustomerSelected.TabIndex = 1294;
            this.gcCustomerSelected.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomerSelected});
            // 
            // gvCustomerSelected
            // 
            this.gvCustomerSelected.DetailHeight = 404;
            this.gvCustomerSelected.GridControl = this.gcCustomerSelected;
            this.gvCustomerSelected.Name = "gvCustomerSelected";
            this.gvCustomerSelected.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvCustomerSelected.OptionsView.ShowGroupPanel = false;
            // 
            // cbZeroAccounts
            // 
            this.cbZeroAccounts.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbZeroAccounts.IsLabelTop = false;
            this.cbZeroAccounts.Label = "Zero Accounts";
            this.cbZeroAccounts.LabelArabic = "الحسابات المرصدة";
            this.cbZeroAccounts.Location = new System.Drawing.Point(92, 404);
            this.cbZeroAccounts.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbZeroAccounts.Name = "cbZeroAccounts";
            this.cbZeroAccounts.Size = new System.Drawing.Size(18, 16);
            this.cbZeroAccounts.TabIndex = 376;
            this.cbZeroAccounts.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbZeroAccounts.UseVisualStyleBackColor = true;
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.tvCustomerParent);
            this.navBarGroupControlContainer2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(270, 755);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // tvCustomerParent
            // 
            this.tvCustomerParent.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tvCustomerParent.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tvCustomerParent.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Black;
            this.tvCustomerParent.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvCustomerParent.Appearance.FocusedRow.Options.UseBackColor = true;
            this.tvCustomerParent.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.tvCustomerParent.Appearance.FocusedRow.Options.UseFont = true;
            this.tvCustomerParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCustomerParent.Location = new System.Drawing.Point(0, 0);
            this.tvCustomerParent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tvCustomerParent.MinWidth = 23;
            this.tvCustomerParent.Name = "tvCustomerParent";
            this.tvCustomerParent.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.tvCustomerParent.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.tvCustomerParent.Size = new System.Drawing.Size(270, 755);
            this.tvCustomerParent.TabIndex = 1414;
            this.tvCustomerParent.TreeLevelWidth = 21;
            // 
            // option2
            // 
            this.option2.Caption = "Option 2";
            this.option2.ControlContainer = this.navBarGroupControlContainer2;
            this.option2.GroupClientHeight = 755;
            this.option2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.option2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("option2.ImageOptions.SvgImage")));
            this.option2.Name = "option2";
            // 
            // tsCustomerSupplierBalance
            // 
            this.tsCustomerSupplierBalance.Location = new System.Drawing.Point(0, 0);
            this.tsCustomerSupplierBalance.Name = "tsCustomerSupplierBalance";
            this.tsCustomerSupplierBalance.Size = new System.Drawing.Size(1357, 38);
            this.tsCustomerSupplierBalance.TabIndex = 7;
            this.tsCustomerSupplierBalance.Text = "winToolStripReportIndex1";
            this.tsCustomerSupplierBalance.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsCustomerSupplierBalance_ItemClicked);
            // 
            // gcBalance
            // 
            this.gcBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBalance.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcBalance.Location = new System.Drawing.Point(286, 38);
            this.gcBalance.MainView = this.gvBalance;
            this.gcBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcBalance.Name = "gcBalance";
            this.gcBalance.Size = new System.Drawing.Size(1071, 1023);
            this.gcBalance.TabIndex = 8;
            this.gcBalance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBalance});
            // 
            // gvBalance
            // 
            this.gvBalance.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gvBalance.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvBalance.DetailHeight = 404;
            this.gvBalance.GridControl = this.gcBalance;
            this.gvBalance.Name = "gvBalance";
            this.gvBalance.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvBalance.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvBalance.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvBalance_RowCellStyle);
            // 
            // cbTypes
            // 
            this.cbTypes.IsFinancialYear = false;
            this.cbTypes.IsTaxPeriod = false;
            this.cbTypes.Label = "Type";
            this.cbTypes.LabelArabic = "النوع";
            this.cbTypes.Location = new System.Drawing.Point(92, 68);
            this.cbTypes.Name = "cbTypes";
            this.cbTypes.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTypes.ShowUnselectedItem = false;
            this.cbTypes.Size = new System.Drawing.Size(139, 20);
            this.cbTypes.TabIndex = 2398;
            this.cbTypes.EditValueChanged += new System.EventHandler(this.cbTypes_SelectedValueChanged);
            // 
            // cbCurrency
            // 
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(92, 370);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.ShowUnselectedItem = false;
            this.cbCurrency.Size = new System.Drawing.Size(139, 20);
            this.cbCurrency.TabIndex = 2399;
            // 
            // frmCustomerSupplierBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1357, 1061);
            this.Controls.Add(this.gcBalance);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsCustomerSupplierBalance);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmCustomerSupplierBalance";
            this.Text = "Customer Supplier Balance";
            this.Load += new System.EventHandler(this.frmCustomerSupplierBalance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomerParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCostCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCostCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerSelected)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvCustomerParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinCheckBox cbZeroAccounts;
        private WinControls.WinToolStripReportIndex tsCustomerSupplierBalance;
        private DevExpress.XtraGrid.GridControl gcBalance;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBalance;
        private DevExpress.XtraGrid.GridControl gcCustomerSelected;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomerSelected;
        private DevExpress.XtraGrid.GridControl gcCostCenter;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCostCenter;
        private DevExpress.XtraNavBar.NavBarGroup option2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraTreeList.TreeList tvCustomerParent;
        private WinControls.WinLookUpEdit cbCustomerParent;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.WinButtonEdit stbCustomer;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinLookUpEdit cbCurrency;
        private WinControls.WinLookUpEdit cbTypes;
    }
}
