namespace AccountsProj.Accounts.Reports
{
    partial class frmCashFlow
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcCashFlow = new DevExpress.XtraGrid.GridControl();
            this.gvCashFlow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbShowSummary = new WinControls.WinCheckBox();
            this.cbShowPeriodBalances = new WinControls.WinCheckBox();
            this.cbShowOpeningBalanceAccounts = new WinControls.WinCheckBox();
            this.tsCashFlow = new WinControls.WinToolStripReportIndex(this.components);
            this.cbCurrency = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCashFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCashFlow
            // 
            this.gcCashFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCashFlow.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcCashFlow.Location = new System.Drawing.Point(270, 38);
            this.gcCashFlow.MainView = this.gvCashFlow;
            this.gcCashFlow.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcCashFlow.Name = "gcCashFlow";
            this.gcCashFlow.Size = new System.Drawing.Size(894, 737);
            this.gcCashFlow.TabIndex = 11;
            this.gcCashFlow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCashFlow});
            this.gcCashFlow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcCashFlow_KeyDown);
            // 
            // gvCashFlow
            // 
            this.gvCashFlow.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.gvCashFlow.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvCashFlow.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.gvCashFlow.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvCashFlow.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gvCashFlow.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvCashFlow.DetailHeight = 404;
            this.gvCashFlow.GridControl = this.gcCashFlow;
            this.gvCashFlow.Name = "gvCashFlow";
            this.gvCashFlow.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvCashFlow.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvCashFlow.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvCashFlow.RowHeight = 6;
            this.gvCashFlow.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvCashFlow.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvCashFlow_RowCellStyle);
            this.gvCashFlow.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvCashFlow_RowStyle);
            this.gvCashFlow.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gvCashFlow_CustomRowFilter);
            this.gvCashFlow.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvCashFlow_CustomColumnDisplayText);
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
            this.navBarControl.Size = new System.Drawing.Size(270, 737);
            this.navBarControl.TabIndex = 10;
            this.navBarControl.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 620;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbCurrency);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbShowSummary);
            this.navBarGroupControlContainer1.Controls.Add(this.cbShowPeriodBalances);
            this.navBarGroupControlContainer1.Controls.Add(this.cbShowOpeningBalanceAccounts);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(270, 620);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(107, 104);
            this.stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbBranch.Size = new System.Drawing.Size(139, 20);
            this.stbBranch.TabIndex = 2252;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 29, 8, 44, 19, 830);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(107, 37);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(139, 20);
            this.dtToDate.TabIndex = 2243;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2024, 8, 29, 8, 44, 19, 862);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(107, 3);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(139, 20);
            this.dtFrom.TabIndex = 2242;
            // 
            // cbShowSummary
            // 
            this.cbShowSummary.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowSummary.IsLabelTop = false;
            this.cbShowSummary.Label = "Show Summary";
            this.cbShowSummary.LabelArabic = "تقرير إجمالي";
            this.cbShowSummary.Location = new System.Drawing.Point(144, 162);
            this.cbShowSummary.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbShowSummary.Name = "cbShowSummary";
            this.cbShowSummary.Size = new System.Drawing.Size(18, 16);
            this.cbShowSummary.TabIndex = 2233;
            this.cbShowSummary.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowSummary.UseVisualStyleBackColor = true;
            // 
            // cbShowPeriodBalances
            // 
            this.cbShowPeriodBalances.Enabled = false;
            this.cbShowPeriodBalances.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowPeriodBalances.IsLabelTop = false;
            this.cbShowPeriodBalances.Label = "Show Periods";
            this.cbShowPeriodBalances.LabelArabic = "أرصده الفترات";
            this.cbShowPeriodBalances.Location = new System.Drawing.Point(144, 188);
            this.cbShowPeriodBalances.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbShowPeriodBalances.Name = "cbShowPeriodBalances";
            this.cbShowPeriodBalances.Size = new System.Drawing.Size(18, 16);
            this.cbShowPeriodBalances.TabIndex = 2233;
            this.cbShowPeriodBalances.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowPeriodBalances.UseVisualStyleBackColor = true;
            // 
            // cbShowOpeningBalanceAccounts
            // 
            this.cbShowOpeningBalanceAccounts.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowOpeningBalanceAccounts.IsLabelTop = false;
            this.cbShowOpeningBalanceAccounts.Label = "Show Opening Balance";
            this.cbShowOpeningBalanceAccounts.LabelArabic = "الأرصده الافتتاحيه";
            this.cbShowOpeningBalanceAccounts.Location = new System.Drawing.Point(144, 136);
            this.cbShowOpeningBalanceAccounts.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbShowOpeningBalanceAccounts.Name = "cbShowOpeningBalanceAccounts";
            this.cbShowOpeningBalanceAccounts.Size = new System.Drawing.Size(18, 16);
            this.cbShowOpeningBalanceAccounts.TabIndex = 2233;
            this.cbShowOpeningBalanceAccounts.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowOpeningBalanceAccounts.UseVisualStyleBackColor = true;
            // 
            // tsCashFlow
            // 
            this.tsCashFlow.Location = new System.Drawing.Point(0, 0);
            this.tsCashFlow.Name = "tsCashFlow";
            this.tsCashFlow.Size = new System.Drawing.Size(1164, 38);
            this.tsCashFlow.TabIndex = 9;
            this.tsCashFlow.Text = "winToolStripReportIndex1";
            this.tsCashFlow.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsCashFlow_ItemClicked);
            // 
            // cbCurrency
            // 
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(107, 72);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.ShowUnselectedItem = false;
            this.cbCurrency.Size = new System.Drawing.Size(139, 20);
            this.cbCurrency.TabIndex = 2260;
            // 
            // frmCashFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 775);
            this.Controls.Add(this.gcCashFlow);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsCashFlow);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmCashFlow";
            this.Text = "Cash Flow";
            this.Load += new System.EventHandler(this.frmCashFlow_LoadAsync);
            this.Shown += new System.EventHandler(this.frmCashFlow_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gcCashFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gcCashFlow;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCashFlow;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinToolStripReportIndex tsCashFlow;
        private WinControls.WinCheckBox cbShowPeriodBalances;
        private WinControls.WinCheckBox cbShowOpeningBalanceAccounts;
        private WinControls.WinCheckBox cbShowSummary;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinLookUpEdit cbCurrency;
    }
}
