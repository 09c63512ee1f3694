namespace AccountsProj.Accounts
{
    partial class frmTrialBalance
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
            this.tsTrialBalance = new WinControls.WinToolStripReportIndex(this.components);
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbAccountLevel = new WinControls.WinLookUpEdit();
            this.cbTypes = new WinControls.WinLookUpEdit();
            this.cbCurrency = new WinControls.WinLookUpEdit();
            this.stbAccountParent = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbFinancialYear = new WinControls.WinLookUpEdit();
            this.cbShowMonthlyTotals = new WinControls.WinCheckBox();
            this.cbShowParent = new WinControls.WinCheckBox();
            this.cbZeroAccounts = new WinControls.WinCheckBox();
            this.gcTrialBalance = new DevExpress.XtraGrid.GridControl();
            this.gvTrialBalance = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccountLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFinancialYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTrialBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTrialBalance)).BeginInit();
            this.SuspendLayout();
            // 
            // tsTrialBalance
            // 
            this.tsTrialBalance.Location = new System.Drawing.Point(0, 0);
            this.tsTrialBalance.Name = "tsTrialBalance";
            this.tsTrialBalance.Size = new System.Drawing.Size(1306, 38);
            this.tsTrialBalance.TabIndex = 3;
            this.tsTrialBalance.Text = "winToolStripReportIndex1";
            this.tsTrialBalance.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.winToolStripReportIndex1_ItemClicked);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 270;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(270, 600);
            this.navBarControl.TabIndex = 5;
            this.navBarControl.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 483;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbAccountLevel);
            this.navBarGroupControlContainer1.Controls.Add(this.cbTypes);
            this.navBarGroupControlContainer1.Controls.Add(this.cbCurrency);
            this.navBarGroupControlContainer1.Controls.Add(this.stbAccountParent);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbFinancialYear);
            this.navBarGroupControlContainer1.Controls.Add(this.cbShowMonthlyTotals);
            this.navBarGroupControlContainer1.Controls.Add(this.cbShowParent);
            this.navBarGroupControlContainer1.Controls.Add(this.cbZeroAccounts);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(270, 483);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbAccountLevel
            // 
            this.cbAccountLevel.IsFinancialYear = false;
            this.cbAccountLevel.IsTaxPeriod = false;
            this.cbAccountLevel.Label = "Level";
            this.cbAccountLevel.LabelArabic = "المستوى";
            this.cbAccountLevel.Location = new System.Drawing.Point(92, 263);
            this.cbAccountLevel.Name = "cbAccountLevel";
            this.cbAccountLevel.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbAccountLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAccountLevel.ShowUnselectedItem = true;
            this.cbAccountLevel.Size = new System.Drawing.Size(139, 20);
            this.cbAccountLevel.TabIndex = 495;
            // 
            // cbTypes
            // 
            this.cbTypes.IsFinancialYear = false;
            this.cbTypes.IsTaxPeriod = false;
            this.cbTypes.Label = "Kind";
            this.cbTypes.LabelArabic = "النوع";
            this.cbTypes.Location = new System.Drawing.Point(92, 110);
            this.cbTypes.Name = "cbTypes";
            this.cbTypes.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTypes.ShowUnselectedItem = false;
            this.cbTypes.Size = new System.Drawing.Size(139, 20);
            this.cbTypes.TabIndex = 494;
            this.cbTypes.EditValueChanged += new System.EventHandler(this.cbTypes_SelectedIndexChanged);
            // 
            // cbCurrency
            // 
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(92, 74);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.ShowUnselectedItem = false;
            this.cbCurrency.Size = new System.Drawing.Size(139, 20);
            this.cbCurrency.TabIndex = 493;
            // 
            // stbAccountParent
            // 
            this.stbAccountParent.Label = "Parent";
            this.stbAccountParent.LabelArabic = "الاصل";
            this.stbAccountParent.Location = new System.Drawing.Point(92, 299);
            this.stbAccountParent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbAccountParent.Name = "stbAccountParent";
            this.stbAccountParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccountParent.Size = new System.Drawing.Size(139, 20);
            this.stbAccountParent.TabIndex = 481;
            this.stbAccountParent.SelectClick += new System.EventHandler(this.stbAccountParent_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(92, 228);
            this.stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(139, 20);
            this.stbBranch.TabIndex = 480;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 28, 14, 38, 7, 371);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(92, 39);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(139, 20);
            this.dtToDate.TabIndex = 467;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2024, 8, 28, 14, 38, 7, 381);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(92, 5);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(139, 20);
            this.dtFrom.TabIndex = 465;
            // 
            // cbFinancialYear
            // 
            this.cbFinancialYear.IsFinancialYear = true;
            this.cbFinancialYear.IsTaxPeriod = false;
            this.cbFinancialYear.Label = "Financial Year";
            this.cbFinancialYear.LabelArabic = "السنوات المالية";
            this.cbFinancialYear.Location = new System.Drawing.Point(92, 333);
            this.cbFinancialYear.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbFinancialYear.Name = "cbFinancialYear";
            this.cbFinancialYear.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbFinancialYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFinancialYear.ShowUnselectedItem = true;
            this.cbFinancialYear.Size = new System.Drawing.Size(139, 20);
            this.cbFinancialYear.TabIndex = 452;
            this.cbFinancialYear.EditValueChanged += new System.EventHandler(this.cbFinancialYear_EditValueChanged);
            // 
            // cbShowMonthlyTotals
            // 
            this.cbShowMonthlyTotals.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowMonthlyTotals.IsLabelTop = false;
            this.cbShowMonthlyTotals.Label = "Show Monthly Totals";
            this.cbShowMonthlyTotals.LabelArabic = "إضهار مجامع الشهري";
            this.cbShowMonthlyTotals.Location = new System.Drawing.Point(125, 201);
            this.cbShowMonthlyTotals.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbShowMonthlyTotals.Name = "cbShowMonthlyTotals";
            this.cbShowMonthlyTotals.Size = new System.Drawing.Size(18, 16);
            this.cbShowMonthlyTotals.TabIndex = 376;
            this.cbShowMonthlyTotals.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowMonthlyTotals.UseVisualStyleBackColor = true;
            this.cbShowMonthlyTotals.CheckedChanged += new System.EventHandler(this.cbShowParent_CheckedChanged);
            // 
            // cbShowParent
            // 
            this.cbShowParent.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowParent.IsLabelTop = false;
            this.cbShowParent.Label = "Show Parents";
            this.cbShowParent.LabelArabic = "حساب الاصل";
            this.cbShowParent.Location = new System.Drawing.Point(125, 173);
            this.cbShowParent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbShowParent.Name = "cbShowParent";
            this.cbShowParent.Size = new System.Drawing.Size(18, 16);
            this.cbShowParent.TabIndex = 376;
            this.cbShowParent.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowParent.UseVisualStyleBackColor = true;
            this.cbShowParent.CheckedChanged += new System.EventHandler(this.cbShowParent_CheckedChanged);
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
            this.cbZeroAccounts.Location = new System.Drawing.Point(125, 145);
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
            // gcTrialBalance
            // 
            this.gcTrialBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTrialBalance.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcTrialBalance.Location = new System.Drawing.Point(270, 38);
            this.gcTrialBalance.MainView = this.gvTrialBalance;
            this.gcTrialBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcTrialBalance.Name = "gcTrialBalance";
            this.gcTrialBalance.Size = new System.Drawing.Size(1036, 600);
            this.gcTrialBalance.TabIndex = 4;
            this.gcTrialBalance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTrialBalance});
            // 
            // gvTrialBalance
            // 
            this.gvTrialBalance.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gvTrialBalance.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvTrialBalance.DetailHeight = 404;
            this.gvTrialBalance.GridControl = this.gcTrialBalance;
            this.gvTrialBalance.Name = "gvTrialBalance";
            this.gvTrialBalance.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvTrialBalance.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvTrialBalance.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvTrialBalance_RowStyle);
            this.gvTrialBalance.DoubleClick += new System.EventHandler(this.gvTrialBalance_DoubleClick);
            // 
            // frmTrialBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1306, 638);
            this.Controls.Add(this.gcTrialBalance);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsTrialBalance);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmTrialBalance";
            this.Text = "Trial Balance";
            this.Load += new System.EventHandler(this.frmTrialBalance_Load);
            this.SizeChanged += new System.EventHandler(this.navBarControl1_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbAccountLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFinancialYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTrialBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTrialBalance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripReportIndex tsTrialBalance;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraGrid.GridControl gcTrialBalance;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTrialBalance;
        private WinControls.WinCheckBox cbZeroAccounts;
        private WinControls.WinCheckBox cbShowParent;
        private WinControls.WinLookUpEdit cbFinancialYear;
        private WinControls.WinCheckBox cbShowMonthlyTotals;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbAccountParent;
        private WinControls.WinLookUpEdit cbTypes;
        private WinControls.WinLookUpEdit cbCurrency;
        private WinControls.WinLookUpEdit cbAccountLevel;
    }
}
