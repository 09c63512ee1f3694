namespace AccountsProj.Accounts
{
    partial class frmCostCenterAccountReport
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tsTeacher = new WinControls.WinToolStripReportIndex(this.components);
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbDateRanges = new WinControls.WinLookUpEdit();
            this.cbBalance = new WinControls.WinLookUpEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbAccount = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFromDate = new WinControls.DevExpressControls.DevDateEdit();
            this.tbIntervalNumeric = new WinControls.WinTextBox(this.components);
            this.gcCostCenter = new DevExpress.XtraGrid.GridControl();
            this.gvCostCenter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelectedAccounts = new DevExpress.XtraGrid.GridControl();
            this.gvSelectedAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbCurrency = new WinControls.WinLookUpEdit();
            this.cbPreviousBalance = new WinControls.WinCheckBox();
            this.CbGroupByDate = new WinControls.WinCheckBox();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDateRanges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCostCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCostCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedAccounts)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tsTeacher
            // 
            this.tsTeacher.Location = new System.Drawing.Point(0, 0);
            this.tsTeacher.Name = "tsTeacher";
            this.tsTeacher.Size = new System.Drawing.Size(1101, 38);
            this.tsTeacher.TabIndex = 5;
            this.tsTeacher.Text = "winToolStripReportIndex1";
            this.tsTeacher.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsCostCenter_ItemClicked);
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
            this.navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 241;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(241, 711);
            this.navBarControl.TabIndex = 8;
            this.navBarControl.Text = "Options";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl1_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 631;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbDateRanges);
            this.navBarGroupControlContainer1.Controls.Add(this.cbBalance);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbAccount);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCostCenter);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFromDate);
            this.navBarGroupControlContainer1.Controls.Add(this.tbIntervalNumeric);
            this.navBarGroupControlContainer1.Controls.Add(this.gcCostCenter);
            this.navBarGroupControlContainer1.Controls.Add(this.gcSelectedAccounts);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(241, 626);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbDateRanges
            // 
            this.cbDateRanges.EnableTextEntry = false;
            this.cbDateRanges.IsFinancialYear = false;
            this.cbDateRanges.IsTaxPeriod = false;
            this.cbDateRanges.Label = "Date Ranges";
            this.cbDateRanges.LabelArabic = "نطاقات التاريخ";
            this.cbDateRanges.Location = new System.Drawing.Point(26, 597);
            this.cbDateRanges.Name = "cbDateRanges";
            this.cbDateRanges.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbDateRanges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDateRanges.ShowUnselectedItem = false;
            this.cbDateRanges.Size = new System.Drawing.Size(120, 20);
            this.cbDateRanges.TabIndex = 1351;
            this.cbDateRanges.EditValueChanged += new System.EventHandler(this.cbDateRanges_SelectedValueChanged);
            // 
            // cbBalance
            // 
            this.cbBalance.EnableTextEntry = false;
            this.cbBalance.IsFinancialYear = false;
            this.cbBalance.IsTaxPeriod = false;
            this.cbBalance.Label = "Balance";
            this.cbBalance.LabelArabic = "الموازنه";
            this.cbBalance.Location = new System.Drawing.Point(26, 569);
            this.cbBalance.Name = "cbBalance";
            this.cbBalance.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBalance.ShowUnselectedItem = false;
            this.cbBalance.Size = new System.Drawing.Size(120, 20);
            this.cbBalance.TabIndex = 1350;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(26, 543);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbBranch.Size = new System.Drawing.Size(120, 20);
            this.stbBranch.TabIndex = 1341;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbAccount
            // 
            this.stbAccount.Label = "Account";
            this.stbAccount.LabelArabic = "الحساب";
            this.stbAccount.Location = new System.Drawing.Point(85, 299);
            this.stbAccount.Name = "stbAccount";
            this.stbAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbAccount.Size = new System.Drawing.Size(130, 20);
            this.stbAccount.TabIndex = 1331;
            this.stbAccount.SelectClick += new System.EventHandler(this.stbAccount_SelectClick);
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(85, 15);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbCostCenter.Size = new System.Drawing.Size(130, 20);
            this.stbCostCenter.TabIndex = 1329;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2024, 12, 24, 16, 32, 0, 147);
            this.dtToDate.Label = "To date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(85, 67);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(130, 20);
            this.dtToDate.TabIndex = 1321;
            // 
            // dtFromDate
            // 
            this.dtFromDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFromDate.EditValue = new System.DateTime(2024, 12, 24, 16, 32, 0, 165);
            this.dtFromDate.Label = "From date";
            this.dtFromDate.LabelArabic = "من تاريخ";
            this.dtFromDate.Location = new System.Drawing.Point(85, 41);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.MaskSettings.Set("mask", "d");
            this.dtFromDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtFromDate.Size = new System.Drawing.Size(130, 20);
            this.dtFromDate.TabIndex = 1320;
            // 
            // tbIntervalNumeric
            // 
            this.tbIntervalNumeric.DecmailRound = 2;
            this.tbIntervalNumeric.DelayedTextChangedTimeout = 0;
            this.tbIntervalNumeric.IsDecmailRound = false;
            this.tbIntervalNumeric.Label = "Interval Numeric";
            this.tbIntervalNumeric.LabelArabic = "الفاصل الرقمي";
            this.tbIntervalNumeric.Location = new System.Drawing.Point(26, 624);
            this.tbIntervalNumeric.Name = "tbIntervalNumeric";
            this.tbIntervalNumeric.Size = new System.Drawing.Size(121, 21);
            this.tbIntervalNumeric.TabIndex = 1303;
            // 
            // gcCostCenter
            // 
            this.gcCostCenter.Location = new System.Drawing.Point(-5, 93);
            this.gcCostCenter.MainView = this.gvCostCenter;
            this.gcCostCenter.Name = "gcCostCenter";
            this.gcCostCenter.Size = new System.Drawing.Size(220, 200);
            this.gcCostCenter.TabIndex = 1140;
            this.gcCostCenter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCostCenter});
            // 
            // gvCostCenter
            // 
            this.gvCostCenter.GridControl = this.gcCostCenter;
            this.gvCostCenter.Name = "gvCostCenter";
            this.gvCostCenter.OptionsView.ShowGroupPanel = false;
            // 
            // gcSelectedAccounts
            // 
            this.gcSelectedAccounts.Location = new System.Drawing.Point(0, 325);
            this.gcSelectedAccounts.MainView = this.gvSelectedAccounts;
            this.gcSelectedAccounts.Name = "gcSelectedAccounts";
            this.gcSelectedAccounts.Size = new System.Drawing.Size(215, 200);
            this.gcSelectedAccounts.TabIndex = 1116;
            this.gcSelectedAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelectedAccounts});
            // 
            // gvSelectedAccounts
            // 
            this.gvSelectedAccounts.GridControl = this.gcSelectedAccounts;
            this.gvSelectedAccounts.Name = "gvSelectedAccounts";
            this.gvSelectedAccounts.OptionsView.ShowGroupPanel = false;
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.cbCurrency);
            this.navBarGroupControlContainer2.Controls.Add(this.cbPreviousBalance);
            this.navBarGroupControlContainer2.Controls.Add(this.CbGroupByDate);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(241, 642);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // cbCurrency
            // 
            this.cbCurrency.EnableTextEntry = false;
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(94, 59);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.ShowUnselectedItem = false;
            this.cbCurrency.Size = new System.Drawing.Size(118, 20);
            this.cbCurrency.TabIndex = 407;
            this.cbCurrency.EditValueChanged += new System.EventHandler(this.cbCurrency_SelectedIndexChanged);
            // 
            // cbPreviousBalance
            // 
            this.cbPreviousBalance.AutoSize = true;
            this.cbPreviousBalance.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPreviousBalance.IsLabelTop = false;
            this.cbPreviousBalance.Label = "Previous Balance";
            this.cbPreviousBalance.LabelArabic = "الرصيد السابق";
            this.cbPreviousBalance.Location = new System.Drawing.Point(94, 36);
            this.cbPreviousBalance.Name = "cbPreviousBalance";
            this.cbPreviousBalance.Size = new System.Drawing.Size(15, 14);
            this.cbPreviousBalance.TabIndex = 9;
            this.cbPreviousBalance.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPreviousBalance.UseVisualStyleBackColor = true;
            this.cbPreviousBalance.CheckedChanged += new System.EventHandler(this.CbGroupByDate_CheckedChanged);
            // 
            // CbGroupByDate
            // 
            this.CbGroupByDate.AutoSize = true;
            this.CbGroupByDate.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CbGroupByDate.IsLabelTop = false;
            this.CbGroupByDate.Label = "Monthly Total";
            this.CbGroupByDate.LabelArabic = "مجاميع الاشهر";
            this.CbGroupByDate.Location = new System.Drawing.Point(94, 16);
            this.CbGroupByDate.Name = "CbGroupByDate";
            this.CbGroupByDate.Size = new System.Drawing.Size(15, 14);
            this.CbGroupByDate.TabIndex = 9;
            this.CbGroupByDate.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CbGroupByDate.UseVisualStyleBackColor = true;
            this.CbGroupByDate.CheckedChanged += new System.EventHandler(this.CbGroupByDate_CheckedChanged);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Options 2";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 642;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1)});
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(241, 38);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsCustomization.AllowEdit = false;
            this.pivotGridControl1.Size = new System.Drawing.Size(860, 711);
            this.pivotGridControl1.TabIndex = 9;
            this.pivotGridControl1.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGridControl1_CustomSummary);
            // 
            // frmCostCenterAccountReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1101, 749);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsTeacher);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmCostCenterAccountReport";
            this.Text = "Cost Center Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCostCenterAccountReport_FormClosing);
            this.Load += new System.EventHandler(this.frmCostCenter_Load);
            this.Shown += new System.EventHandler(this.frmCostCenterAccountReport_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDateRanges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCostCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCostCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedAccounts)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripReportIndex tsTeacher;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraGrid.GridControl gcSelectedAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelectedAccounts;
        private DevExpress.XtraGrid.GridControl gcCostCenter;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCostCenter;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private WinControls.WinCheckBox CbGroupByDate;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private WinControls.WinCheckBox cbPreviousBalance;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private WinControls.WinTextBox tbIntervalNumeric;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFromDate;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinButtonEdit stbAccount;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinLookUpEdit cbCurrency;
        private WinControls.WinLookUpEdit cbDateRanges;
        private WinControls.WinLookUpEdit cbBalance;
    }
}
