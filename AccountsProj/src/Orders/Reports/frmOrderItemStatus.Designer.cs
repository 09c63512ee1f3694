namespace AccountsProj.Orders.Reports
{
    partial class frmOrderItemStatus
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderItemStatus));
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
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbItemClass = new WinControls.WinLookUpEdit();
            this.cbStore = new WinControls.WinLookUpEdit();
            this.dtToTime = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFromTime = new WinControls.DevExpressControls.DevDateEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbItem = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbUseTime = new WinControls.WinCheckBox();
            this.cbGroup = new WinControls.WinLookUpEdit();
            this.cbKinds = new WinControls.WinCheckedComboBoxEdit();
            this.cbOrderType = new WinControls.WinCheckedComboBoxEdit();
            this.cbOrderProperties = new WinControls.WinCheckedComboBoxEdit();
            this.gcSelectedItems = new DevExpress.XtraGrid.GridControl();
            this.gvSelectedItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tvGroup = new DevExpress.XtraTreeList.TreeList();
            this.Options2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.gcOrderItemStatus = new DevExpress.XtraGrid.GridControl();
            this.gvOrderItemStatus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsOrderItemStatus = new WinControls.WinToolStripReportIndex(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbItemClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKinds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOrderProperties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedItems)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderItemStatus)).BeginInit();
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
            this.Options2});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 270;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(270, 770);
            this.navBarControl.TabIndex = 9;
            this.navBarControl.Text = "navBarControl1";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup1.BackgroundImage")));
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 621;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbItemClass);
            this.navBarGroupControlContainer1.Controls.Add(this.cbStore);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToTime);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFromTime);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbItem);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbUseTime);
            this.navBarGroupControlContainer1.Controls.Add(this.cbGroup);
            this.navBarGroupControlContainer1.Controls.Add(this.cbKinds);
            this.navBarGroupControlContainer1.Controls.Add(this.cbOrderType);
            this.navBarGroupControlContainer1.Controls.Add(this.cbOrderProperties);
            this.navBarGroupControlContainer1.Controls.Add(this.gcSelectedItems);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(270, 621);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbItemClass
            // 
            this.cbItemClass.IsFinancialYear = false;
            this.cbItemClass.IsTaxPeriod = false;
            this.cbItemClass.Label = "Classification";
            this.cbItemClass.LabelArabic = "التصنيف";
            this.cbItemClass.Location = new System.Drawing.Point(92, 434);
            this.cbItemClass.Name = "cbItemClass";
            this.cbItemClass.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbItemClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbItemClass.ShowUnselectedItem = true;
            this.cbItemClass.Size = new System.Drawing.Size(139, 20);
            this.cbItemClass.TabIndex = 2441;
            // 
            // cbStore
            // 
            this.cbStore.IsFinancialYear = false;
            this.cbStore.IsTaxPeriod = false;
            this.cbStore.Label = "Store";
            this.cbStore.LabelArabic = "المخزن";
            this.cbStore.Location = new System.Drawing.Point(92, 373);
            this.cbStore.Name = "cbStore";
            this.cbStore.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStore.ShowUnselectedItem = true;
            this.cbStore.Size = new System.Drawing.Size(139, 20);
            this.cbStore.TabIndex = 2440;
            // 
            // dtToTime
            // 
            this.dtToTime.DateTypes = WinControls.DevExpressControls.DateTypes.Time;
            this.dtToTime.EditValue = new System.DateTime(2024, 8, 26, 14, 19, 4, 894);
            this.dtToTime.Label = "To Time";
            this.dtToTime.LabelArabic = "الى وقت";
            this.dtToTime.Location = new System.Drawing.Point(92, 343);
            this.dtToTime.Name = "dtToTime";
            this.dtToTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToTime.Properties.CalendarDateEditing = false;
            this.dtToTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dtToTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dtToTime.Properties.DisplayFormat.FormatString = "t";
            this.dtToTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtToTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtToTime.Properties.MaskSettings.Set("mask", "t");
            this.dtToTime.Properties.UseMaskAsDisplayFormat = true;
            this.dtToTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtToTime.Size = new System.Drawing.Size(139, 20);
            this.dtToTime.TabIndex = 2439;
            // 
            // dtFromTime
            // 
            this.dtFromTime.DateTypes = WinControls.DevExpressControls.DateTypes.Time;
            this.dtFromTime.EditValue = new System.DateTime(2024, 8, 26, 14, 19, 4, 905);
            this.dtFromTime.Label = "From Time";
            this.dtFromTime.LabelArabic = "من وقت";
            this.dtFromTime.Location = new System.Drawing.Point(92, 314);
            this.dtFromTime.Name = "dtFromTime";
            this.dtFromTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromTime.Properties.CalendarDateEditing = false;
            this.dtFromTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dtFromTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dtFromTime.Properties.DisplayFormat.FormatString = "t";
            this.dtFromTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtFromTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtFromTime.Properties.MaskSettings.Set("mask", "t");
            this.dtFromTime.Properties.UseMaskAsDisplayFormat = true;
            this.dtFromTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtFromTime.Size = new System.Drawing.Size(139, 20);
            this.dtFromTime.TabIndex = 2438;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(92, 464);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(139, 20);
            this.stbBranch.TabIndex = 2424;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbItem
            // 
            this.stbItem.Label = "Item";
            this.stbItem.LabelArabic = "المادة";
            this.stbItem.Location = new System.Drawing.Point(92, 3);
            this.stbItem.Name = "stbItem";
            this.stbItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbItem.Size = new System.Drawing.Size(139, 20);
            this.stbItem.TabIndex = 2423;
            this.stbItem.SelectClick += new System.EventHandler(this.stbItem_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 26, 14, 19, 4, 924);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(92, 262);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(139, 20);
            this.dtToDate.TabIndex = 2407;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2024, 8, 26, 14, 19, 4, 930);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(92, 232);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(139, 20);
            this.dtFrom.TabIndex = 2405;
            // 
            // cbUseTime
            // 
            this.cbUseTime.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUseTime.IsLabelTop = false;
            this.cbUseTime.Label = "Time";
            this.cbUseTime.LabelArabic = "الوقت";
            this.cbUseTime.Location = new System.Drawing.Point(92, 290);
            this.cbUseTime.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbUseTime.Name = "cbUseTime";
            this.cbUseTime.Size = new System.Drawing.Size(18, 16);
            this.cbUseTime.TabIndex = 2387;
            this.cbUseTime.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUseTime.UseVisualStyleBackColor = true;
            // 
            // cbGroup
            // 
            this.cbGroup.IsFinancialYear = false;
            this.cbGroup.IsTaxPeriod = false;
            this.cbGroup.Label = "Group";
            this.cbGroup.LabelArabic = "المجموعة";
            this.cbGroup.Location = new System.Drawing.Point(92, 404);
            this.cbGroup.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbGroup.ShowUnselectedItem = true;
            this.cbGroup.Size = new System.Drawing.Size(139, 20);
            this.cbGroup.TabIndex = 2372;
            // 
            // cbKinds
            // 
            this.cbKinds.Label = "Kind";
            this.cbKinds.LabelArabic = "النوع";
            this.cbKinds.Location = new System.Drawing.Point(92, 554);
            this.cbKinds.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbKinds.Name = "cbKinds";
            this.cbKinds.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKinds.Size = new System.Drawing.Size(139, 20);
            this.cbKinds.TabIndex = 2359;
            // 
            // cbOrderType
            // 
            this.cbOrderType.Label = "Type";
            this.cbOrderType.LabelArabic = "صنف";
            this.cbOrderType.Location = new System.Drawing.Point(92, 524);
            this.cbOrderType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbOrderType.Name = "cbOrderType";
            this.cbOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOrderType.Size = new System.Drawing.Size(139, 20);
            this.cbOrderType.TabIndex = 2359;
            // 
            // cbOrderProperties
            // 
            this.cbOrderProperties.Label = "Property";
            this.cbOrderProperties.LabelArabic = "خصائص";
            this.cbOrderProperties.Location = new System.Drawing.Point(92, 494);
            this.cbOrderProperties.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbOrderProperties.Name = "cbOrderProperties";
            this.cbOrderProperties.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOrderProperties.Size = new System.Drawing.Size(139, 20);
            this.cbOrderProperties.TabIndex = 2359;
            // 
            // gcSelectedItems
            // 
            this.gcSelectedItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcSelectedItems.Location = new System.Drawing.Point(7, 28);
            this.gcSelectedItems.MainView = this.gvSelectedItems;
            this.gcSelectedItems.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcSelectedItems.Name = "gcSelectedItems";
            this.gcSelectedItems.Size = new System.Drawing.Size(251, 197);
            this.gcSelectedItems.TabIndex = 1281;
            this.gcSelectedItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelectedItems});
            // 
            // gvSelectedItems
            // 
            this.gvSelectedItems.DetailHeight = 404;
            this.gvSelectedItems.GridControl = this.gcSelectedItems;
            this.gvSelectedItems.Name = "gvSelectedItems";
            this.gvSelectedItems.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvSelectedItems.OptionsView.ShowGroupPanel = false;
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.tvGroup);
            this.navBarGroupControlContainer2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(270, 504);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // tvGroup
            // 
            this.tvGroup.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.tvGroup.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 255);
            this.tvGroup.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Black;
            this.tvGroup.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvGroup.Appearance.FocusedRow.Options.UseBackColor = true;
            this.tvGroup.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.tvGroup.Appearance.FocusedRow.Options.UseFont = true;
            this.tvGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGroup.Location = new System.Drawing.Point(0, 0);
            this.tvGroup.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tvGroup.MinWidth = 23;
            this.tvGroup.Name = "tvGroup";
            this.tvGroup.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.tvGroup.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.tvGroup.Size = new System.Drawing.Size(270, 504);
            this.tvGroup.TabIndex = 1414;
            this.tvGroup.TreeLevelWidth = 21;
            // 
            // Options2
            // 
            this.Options2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Options2.BackgroundImage")));
            this.Options2.Caption = "Options 2";
            this.Options2.ControlContainer = this.navBarGroupControlContainer2;
            this.Options2.GroupClientHeight = 504;
            this.Options2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.Options2.Name = "Options2";
            // 
            // gcOrderItemStatus
            // 
            this.gcOrderItemStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderItemStatus.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcOrderItemStatus.Location = new System.Drawing.Point(270, 38);
            this.gcOrderItemStatus.MainView = this.gvOrderItemStatus;
            this.gcOrderItemStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcOrderItemStatus.Name = "gcOrderItemStatus";
            this.gcOrderItemStatus.Size = new System.Drawing.Size(758, 770);
            this.gcOrderItemStatus.TabIndex = 8;
            this.gcOrderItemStatus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderItemStatus});
            this.gcOrderItemStatus.DoubleClick += new System.EventHandler(this.gcOrderItemStatus_DoubleClick);
            // 
            // gvOrderItemStatus
            // 
            this.gvOrderItemStatus.DetailHeight = 404;
            this.gvOrderItemStatus.GridControl = this.gcOrderItemStatus;
            this.gvOrderItemStatus.Name = "gvOrderItemStatus";
            this.gvOrderItemStatus.OptionsEditForm.PopupEditFormWidth = 933;
            // 
            // tsOrderItemStatus
            // 
            this.tsOrderItemStatus.Location = new System.Drawing.Point(0, 0);
            this.tsOrderItemStatus.Name = "tsOrderItemStatus";
            this.tsOrderItemStatus.Size = new System.Drawing.Size(1028, 38);
            this.tsOrderItemStatus.TabIndex = 7;
            this.tsOrderItemStatus.Text = "winToolStripReportIndex1";
            this.tsOrderItemStatus.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsOrderItemStatus_ItemClicked);
            // 
            // frmOrderItemStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 808);
            this.Controls.Add(this.gcOrderItemStatus);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsOrderItemStatus);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmOrderItemStatus";
            this.Text = "Order Item Status";
            this.Load += new System.EventHandler(this.frmOrderItemStatus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbItemClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKinds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOrderProperties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedItems)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderItemStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraGrid.GridControl gcSelectedItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelectedItems;
        private DevExpress.XtraGrid.GridControl gcOrderItemStatus;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderItemStatus;
        private WinControls.WinToolStripReportIndex tsOrderItemStatus;
        private WinControls.WinCheckedComboBoxEdit cbOrderProperties;
        private WinControls.WinCheckedComboBoxEdit cbKinds;
        private WinControls.WinCheckedComboBoxEdit cbOrderType;
        private WinControls.WinLookUpEdit cbGroup;
        private DevExpress.XtraNavBar.NavBarGroup Options2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraTreeList.TreeList tvGroup;
        private WinControls.WinCheckBox cbUseTime;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.WinButtonEdit stbItem;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinLookUpEdit cbItemClass;
        private WinControls.WinLookUpEdit cbStore;
        private WinControls.DevExpressControls.DevDateEdit dtToTime;
        private WinControls.DevExpressControls.DevDateEdit dtFromTime;
    }
}
