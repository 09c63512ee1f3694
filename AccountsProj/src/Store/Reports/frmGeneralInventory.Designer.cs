namespace AccountsProj.Store.Reports
{
    partial class frmGeneralInventory
    {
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
            this.tsGeneralInventory = new WinControls.WinToolStripReportIndex(this.components);
            this.gcGeneralInventory = new DevExpress.XtraGrid.GridControl();
            this.gvGeneralInventory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbItem = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbGroup = new WinControls.WinLookUpEdit();
            this.cbItemClass = new WinControls.WinLookUpEdit();
            this.cbStore = new WinControls.WinLookUpEdit();
            this.gcSelectedItems = new DevExpress.XtraGrid.GridControl();
            this.gvSelectedItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lPrices = new System.Windows.Forms.Label();
            this.cbPrices = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tvGroup = new DevExpress.XtraTreeList.TreeList();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneralInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGeneralInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbItemClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrices.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // tsGeneralInventory
            // 
            this.tsGeneralInventory.Location = new System.Drawing.Point(0, 0);
            this.tsGeneralInventory.Name = "tsGeneralInventory";
            this.tsGeneralInventory.Size = new System.Drawing.Size(1084, 38);
            this.tsGeneralInventory.TabIndex = 0;
            this.tsGeneralInventory.Text = "winToolStripReportIndex1";
            this.tsGeneralInventory.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsGeneralInventory_ItemClicked);
            // 
            // gcGeneralInventory
            // 
            this.gcGeneralInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGeneralInventory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcGeneralInventory.Location = new System.Drawing.Point(270, 38);
            this.gcGeneralInventory.MainView = this.gvGeneralInventory;
            this.gcGeneralInventory.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcGeneralInventory.Name = "gcGeneralInventory";
            this.gcGeneralInventory.Size = new System.Drawing.Size(814, 834);
            this.gcGeneralInventory.TabIndex = 1;
            this.gcGeneralInventory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGeneralInventory});
            // 
            // gvGeneralInventory
            // 
            this.gvGeneralInventory.DetailHeight = 404;
            this.gvGeneralInventory.GridControl = this.gcGeneralInventory;
            this.gvGeneralInventory.Name = "gvGeneralInventory";
            this.gvGeneralInventory.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvGeneralInventory.DoubleClick += new System.EventHandler(this.gvGeneralInventory_DoubleClick);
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
            this.navBarControl.Size = new System.Drawing.Size(270, 834);
            this.navBarControl.TabIndex = 6;
            this.navBarControl.Text = "Options";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options 1";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 671;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbItem);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbGroup);
            this.navBarGroupControlContainer1.Controls.Add(this.cbItemClass);
            this.navBarGroupControlContainer1.Controls.Add(this.cbStore);
            this.navBarGroupControlContainer1.Controls.Add(this.gcSelectedItems);
            this.navBarGroupControlContainer1.Controls.Add(this.lPrices);
            this.navBarGroupControlContainer1.Controls.Add(this.cbPrices);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(270, 685);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(92, 383);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(139, 20);
            this.stbBranch.TabIndex = 1445;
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
            this.stbItem.TabIndex = 1444;
            this.stbItem.SelectClick += new System.EventHandler(this.stbItem_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 19, 10, 59, 14, 557);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(92, 263);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(139, 20);
            this.dtToDate.TabIndex = 1434;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtFrom.EditValue = new System.DateTime(2024, 8, 19, 10, 59, 14, 562);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(92, 233);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(139, 20);
            this.dtFrom.TabIndex = 1432;
            // 
            // cbGroup
            // 
            this.cbGroup.IsFinancialYear = false;
            this.cbGroup.IsTaxPeriod = false;
            this.cbGroup.Label = "Group";
            this.cbGroup.LabelArabic = "المجموعة";
            this.cbGroup.Location = new System.Drawing.Point(92, 323);
            this.cbGroup.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbGroup.ShowUnselectedItem = true;
            this.cbGroup.Size = new System.Drawing.Size(139, 20);
            this.cbGroup.TabIndex = 1422;
            // 
            // cbItemClass
            // 
            this.cbItemClass.IsFinancialYear = false;
            this.cbItemClass.IsTaxPeriod = false;
            this.cbItemClass.Label = "Class";
            this.cbItemClass.LabelArabic = "التصنيف";
            this.cbItemClass.Location = new System.Drawing.Point(92, 353);
            this.cbItemClass.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbItemClass.Name = "cbItemClass";
            this.cbItemClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbItemClass.ShowUnselectedItem = true;
            this.cbItemClass.Size = new System.Drawing.Size(139, 20);
            this.cbItemClass.TabIndex = 1402;
            // 
            // cbStore
            // 
            this.cbStore.IsFinancialYear = false;
            this.cbStore.IsTaxPeriod = false;
            this.cbStore.Label = "Store.";
            this.cbStore.LabelArabic = "مستودع";
            this.cbStore.Location = new System.Drawing.Point(92, 293);
            this.cbStore.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbStore.Name = "cbStore";
            this.cbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStore.ShowUnselectedItem = true;
            this.cbStore.Size = new System.Drawing.Size(139, 20);
            this.cbStore.TabIndex = 1402;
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
            // lPrices
            // 
            this.lPrices.AutoSize = true;
            this.lPrices.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPrices.Location = new System.Drawing.Point(4, 414);
            this.lPrices.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lPrices.Name = "lPrices";
            this.lPrices.Size = new System.Drawing.Size(46, 16);
            this.lPrices.TabIndex = 902;
            this.lPrices.Text = "Prices";
            // 
            // cbPrices
            // 
            this.cbPrices.EditValue = "";
            this.cbPrices.Location = new System.Drawing.Point(92, 412);
            this.cbPrices.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbPrices.Name = "cbPrices";
            this.cbPrices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrices.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Cost Price", "CostPrice"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Average", "AveragePrice"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "LastEntry", "LastEntryPrice"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Sale Price", "SalePrice"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Special Price", "SpecialPrice"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Purchase Price", "PurchasePrice"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(true, "Wholesale", "WholesalePrice"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Wholesale Half Price", "WholesalePriceHalf"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "ExportPrice", "ExportPrice"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Distributor", "DistributorPrice"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Manufacturing", "ManufacturingPrice")});
            this.cbPrices.Size = new System.Drawing.Size(139, 20);
            this.cbPrices.TabIndex = 568;
            this.cbPrices.EditValueChanged += new System.EventHandler(this.cbPrices_EditValueChanged);
            this.cbPrices.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbPrices_EditValueChanging);
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.tvGroup);
            this.navBarGroupControlContainer2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(270, 671);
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
            this.tvGroup.Size = new System.Drawing.Size(270, 671);
            this.tvGroup.TabIndex = 1413;
            this.tvGroup.TreeLevelWidth = 21;
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "options 2";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 648;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // frmGeneralInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 872);
            this.Controls.Add(this.gcGeneralInventory);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsGeneralInventory);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmGeneralInventory";
            this.Text = "General Inventory";
            this.Load += new System.EventHandler(this.frmGeneralInventory_Load);
            this.Shown += new System.EventHandler(this.frmGeneralInventory_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneralInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGeneralInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbItemClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrices.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinControls.WinToolStripReportIndex tsGeneralInventory;
        private DevExpress.XtraGrid.GridControl gcGeneralInventory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGeneralInventory;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbPrices;
        private System.Windows.Forms.Label lPrices;
        private DevExpress.XtraGrid.GridControl gcSelectedItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelectedItems;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private WinControls.WinLookUpEdit cbStore;
        private WinControls.WinLookUpEdit cbItemClass;
        private DevExpress.XtraTreeList.TreeList tvGroup;
        private WinControls.WinLookUpEdit cbGroup;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.WinButtonEdit stbItem;
        private WinControls.WinButtonEdit stbBranch;
    }
}
