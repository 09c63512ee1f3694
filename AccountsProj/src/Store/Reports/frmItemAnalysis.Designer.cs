namespace AccountsProj.Store.Reports
{
    partial class frmItemAnalysis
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
            this.gvSelectedItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelectedItems = new DevExpress.XtraGrid.GridControl();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbItemCostPriceKind = new WinControls.WinLookUpEdit();
            this.cbItemClass = new WinControls.WinLookUpEdit();
            this.cbAnalysisKind = new WinControls.WinLookUpEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbItem = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.cbGroup = new WinControls.WinLookUpEdit();
            this.cbStore = new WinControls.WinLookUpEdit();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tvGroup = new DevExpress.XtraTreeList.TreeList();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.gvGeneralInventory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGeneralInventory = new DevExpress.XtraGrid.GridControl();
            this.tsItemAnalysis = new WinControls.WinToolStripReportIndex(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedItems)).BeginInit();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbItemCostPriceKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbItemClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAnalysisKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGeneralInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneralInventory)).BeginInit();
            this.SuspendLayout();
            // 
            // gvSelectedItems
            // 
            this.gvSelectedItems.DetailHeight = 404;
            this.gvSelectedItems.GridControl = this.gcSelectedItems;
            this.gvSelectedItems.Name = "gvSelectedItems";
            this.gvSelectedItems.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvSelectedItems.OptionsView.ShowGroupPanel = false;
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
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbItemCostPriceKind);
            this.navBarGroupControlContainer1.Controls.Add(this.cbItemClass);
            this.navBarGroupControlContainer1.Controls.Add(this.cbAnalysisKind);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbItem);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCostCenter);
            this.navBarGroupControlContainer1.Controls.Add(this.cbGroup);
            this.navBarGroupControlContainer1.Controls.Add(this.cbStore);
            this.navBarGroupControlContainer1.Controls.Add(this.gcSelectedItems);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(270, 703);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbItemCostPriceKind
            // 
            this.cbItemCostPriceKind.IsFinancialYear = false;
            this.cbItemCostPriceKind.IsTaxPeriod = false;
            this.cbItemCostPriceKind.Label = "Cost Kind";
            this.cbItemCostPriceKind.LabelArabic = "نوع الكلفة";
            this.cbItemCostPriceKind.Location = new System.Drawing.Point(92, 447);
            this.cbItemCostPriceKind.Name = "cbItemCostPriceKind";
            this.cbItemCostPriceKind.NullType = WinControls.WinLookUpEdit.NullTypes.NonNull;
            this.cbItemCostPriceKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbItemCostPriceKind.ShowUnselectedItem = false;
            this.cbItemCostPriceKind.Size = new System.Drawing.Size(139, 20);
            this.cbItemCostPriceKind.TabIndex = 2494;
            // 
            // cbItemClass
            // 
            this.cbItemClass.IsFinancialYear = false;
            this.cbItemClass.IsTaxPeriod = false;
            this.cbItemClass.Label = "Classification";
            this.cbItemClass.LabelArabic = "التصنيف";
            this.cbItemClass.Location = new System.Drawing.Point(92, 354);
            this.cbItemClass.Name = "cbItemClass";
            this.cbItemClass.NullType = WinControls.WinLookUpEdit.NullTypes.NonNull;
            this.cbItemClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbItemClass.ShowUnselectedItem = true;
            this.cbItemClass.Size = new System.Drawing.Size(139, 20);
            this.cbItemClass.TabIndex = 2493;
            // 
            // cbAnalysisKind
            // 
            this.cbAnalysisKind.IsFinancialYear = false;
            this.cbAnalysisKind.IsTaxPeriod = false;
            this.cbAnalysisKind.Label = "Kind";
            this.cbAnalysisKind.LabelArabic = "النوع";
            this.cbAnalysisKind.Location = new System.Drawing.Point(92, 288);
            this.cbAnalysisKind.Name = "cbAnalysisKind";
            this.cbAnalysisKind.NullType = WinControls.WinLookUpEdit.NullTypes.NonNull;
            this.cbAnalysisKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAnalysisKind.ShowUnselectedItem = false;
            this.cbAnalysisKind.Size = new System.Drawing.Size(139, 20);
            this.cbAnalysisKind.TabIndex = 2492;
            this.cbAnalysisKind.EditValueChanged += new System.EventHandler(this.cbAnalysisKind_SelectedValueChanged);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(92, 417);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(139, 20);
            this.stbBranch.TabIndex = 2481;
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
            this.stbItem.TabIndex = 2469;
            this.stbItem.SelectClick += new System.EventHandler(this.stbItem_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.DateTime;
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 31, 11, 7, 30, 153);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(92, 260);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(139, 20);
            this.dtToDate.TabIndex = 2456;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.DateTime;
            this.dtFrom.EditValue = new System.DateTime(2024, 8, 31, 11, 7, 30, 159);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(92, 231);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(139, 20);
            this.dtFrom.TabIndex = 2454;
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(92, 479);
            this.stbCostCenter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCostCenter.Size = new System.Drawing.Size(139, 20);
            this.stbCostCenter.TabIndex = 2441;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // cbGroup
            // 
            this.cbGroup.IsFinancialYear = false;
            this.cbGroup.IsTaxPeriod = false;
            this.cbGroup.Label = "Group";
            this.cbGroup.LabelArabic = "المجموعة";
            this.cbGroup.Location = new System.Drawing.Point(92, 387);
            this.cbGroup.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.NullType = WinControls.WinLookUpEdit.NullTypes.NonNull;
            this.cbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbGroup.ShowUnselectedItem = true;
            this.cbGroup.Size = new System.Drawing.Size(139, 20);
            this.cbGroup.TabIndex = 2428;
            // 
            // cbStore
            // 
            this.cbStore.IsFinancialYear = false;
            this.cbStore.IsTaxPeriod = false;
            this.cbStore.Label = "Store";
            this.cbStore.LabelArabic = "المخزن";
            this.cbStore.Location = new System.Drawing.Point(92, 320);
            this.cbStore.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbStore.Name = "cbStore";
            this.cbStore.NullType = WinControls.WinLookUpEdit.NullTypes.NonNull;
            this.cbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStore.ShowUnselectedItem = true;
            this.cbStore.Size = new System.Drawing.Size(139, 20);
            this.cbStore.TabIndex = 2429;
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 703;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 270;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(270, 852);
            this.navBarControl.TabIndex = 9;
            this.navBarControl.Text = "navBarControl1";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl_SizeChanged);
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.tvGroup);
            this.navBarGroupControlContainer2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(270, 665);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // tvGroup
            // 
            this.tvGroup.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tvGroup.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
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
            this.tvGroup.Size = new System.Drawing.Size(270, 665);
            this.tvGroup.TabIndex = 1405;
            this.tvGroup.TreeLevelWidth = 21;
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Options 2";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 665;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // gvGeneralInventory
            // 
            this.gvGeneralInventory.DetailHeight = 404;
            this.gvGeneralInventory.GridControl = this.gcGeneralInventory;
            this.gvGeneralInventory.Name = "gvGeneralInventory";
            this.gvGeneralInventory.OptionsEditForm.PopupEditFormWidth = 933;
            // 
            // gcGeneralInventory
            // 
            this.gcGeneralInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGeneralInventory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcGeneralInventory.Location = new System.Drawing.Point(270, 38);
            this.gcGeneralInventory.MainView = this.gvGeneralInventory;
            this.gcGeneralInventory.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcGeneralInventory.Name = "gcGeneralInventory";
            this.gcGeneralInventory.Size = new System.Drawing.Size(751, 852);
            this.gcGeneralInventory.TabIndex = 8;
            this.gcGeneralInventory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGeneralInventory});
            // 
            // tsItemAnalysis
            // 
            this.tsItemAnalysis.Location = new System.Drawing.Point(0, 0);
            this.tsItemAnalysis.Name = "tsItemAnalysis";
            this.tsItemAnalysis.Size = new System.Drawing.Size(1021, 38);
            this.tsItemAnalysis.TabIndex = 7;
            this.tsItemAnalysis.Text = "winToolStripReportIndex1";
            this.tsItemAnalysis.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsItemAnalysis_ItemClicked);
            // 
            // frmItemAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 890);
            this.Controls.Add(this.gcGeneralInventory);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsItemAnalysis);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmItemAnalysis";
            this.Text = "Item Analysis";
            this.Load += new System.EventHandler(this.frmItemAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedItems)).EndInit();
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbItemCostPriceKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbItemClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAnalysisKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGeneralInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneralInventory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gvSelectedItems;
        private DevExpress.XtraGrid.GridControl gcSelectedItems;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGeneralInventory;
        private DevExpress.XtraGrid.GridControl gcGeneralInventory;
        private WinControls.WinToolStripReportIndex tsItemAnalysis;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraTreeList.TreeList tvGroup;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private WinControls.WinLookUpEdit cbGroup;
        private WinControls.WinLookUpEdit cbStore;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.WinButtonEdit stbItem;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinLookUpEdit cbItemCostPriceKind;
        private WinControls.WinLookUpEdit cbItemClass;
        private WinControls.WinLookUpEdit cbAnalysisKind;
    }
}
