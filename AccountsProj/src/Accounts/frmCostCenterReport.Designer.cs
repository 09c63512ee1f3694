namespace AccountsProj.Accounts
{
    partial class frmCostCenterReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCostCenterReport));
            this.tsTeacher = new WinControls.WinToolStripReportIndex(this.components);
            this.gcTeacher = new DevExpress.XtraGrid.GridControl();
            this.gvTeacher = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbCurrency = new WinControls.WinLookUpEdit();
            this.cbPreviousBalance = new WinControls.WinCheckBox();
            this.CbGroupByDate = new WinControls.WinCheckBox();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbBalance = new WinControls.WinLookUpEdit();
            this.stbAccount = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFromDate = new WinControls.DevExpressControls.DevDateEdit();
            this.gcCostCenter = new DevExpress.XtraGrid.GridControl();
            this.gvCostCenter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelectedAccounts = new DevExpress.XtraGrid.GridControl();
            this.gvSelectedAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gcTeacher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTeacher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBalance.Properties)).BeginInit();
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
            this.SuspendLayout();
            // 
            // tsTeacher
            // 
            this.tsTeacher.Location = new System.Drawing.Point(0, 0);
            this.tsTeacher.Name = "tsTeacher";
            this.tsTeacher.Size = new System.Drawing.Size(1284, 38);
            this.tsTeacher.TabIndex = 5;
            this.tsTeacher.Text = "winToolStripReportIndex1";
            this.tsTeacher.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsCostCenter_ItemClicked);
            // 
            // gcTeacher
            // 
            this.gcTeacher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTeacher.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcTeacher.Location = new System.Drawing.Point(281, 38);
            this.gcTeacher.MainView = this.gvTeacher;
            this.gcTeacher.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcTeacher.Name = "gcTeacher";
            this.gcTeacher.Size = new System.Drawing.Size(1003, 826);
            this.gcTeacher.TabIndex = 7;
            this.gcTeacher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTeacher});
            this.gcTeacher.DoubleClick += new System.EventHandler(this.dgTeacher_DoubleClick);
            // 
            // gvTeacher
            // 
            this.gvTeacher.DetailHeight = 404;
            this.gvTeacher.GridControl = this.gcTeacher;
            this.gvTeacher.Name = "gvTeacher";
            this.gvTeacher.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvTeacher.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gvTeacher_CustomDrawRowFooterCell);
            this.gvTeacher.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gvTeacher_CustomDrawGroupRow);
            this.gvTeacher.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvTeacher_RowCellStyle);
            this.gvTeacher.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvTeacher_CustomSummaryCalculate);
            this.gvTeacher.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvTeacher_CustomColumnDisplayText);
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
            this.navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 281;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(281, 826);
            this.navBarControl.TabIndex = 8;
            this.navBarControl.Text = "Options";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl1_SizeChanged);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Options 2";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 644;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1)});
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.cbCurrency);
            this.navBarGroupControlContainer2.Controls.Add(this.cbPreviousBalance);
            this.navBarGroupControlContainer2.Controls.Add(this.CbGroupByDate);
            this.navBarGroupControlContainer2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(281, 663);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // cbCurrency
            // 
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(70, 66);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.ShowUnselectedItem = false;
            this.cbCurrency.Size = new System.Drawing.Size(138, 20);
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
            this.cbPreviousBalance.Location = new System.Drawing.Point(144, 42);
            this.cbPreviousBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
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
            this.CbGroupByDate.Location = new System.Drawing.Point(144, 18);
            this.CbGroupByDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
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
            // navBarItem1
            // 
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbBalance);
            this.navBarGroupControlContainer1.Controls.Add(this.stbAccount);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCostCenter);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFromDate);
            this.navBarGroupControlContainer1.Controls.Add(this.gcCostCenter);
            this.navBarGroupControlContainer1.Controls.Add(this.gcSelectedAccounts);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(281, 741);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbBalance
            // 
            this.cbBalance.IsFinancialYear = false;
            this.cbBalance.IsTaxPeriod = false;
            this.cbBalance.Label = "Balance";
            this.cbBalance.LabelArabic = "الموازنه";
            this.cbBalance.Location = new System.Drawing.Point(99, 633);
            this.cbBalance.Name = "cbBalance";
            this.cbBalance.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBalance.ShowUnselectedItem = false;
            this.cbBalance.Size = new System.Drawing.Size(152, 20);
            this.cbBalance.TabIndex = 1321;
            // 
            // stbAccount
            // 
            this.stbAccount.Label = "Account";
            this.stbAccount.LabelArabic = "الحساب";
            this.stbAccount.Location = new System.Drawing.Point(99, 345);
            this.stbAccount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbAccount.Name = "stbAccount";
            this.stbAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccount.Size = new System.Drawing.Size(152, 20);
            this.stbAccount.TabIndex = 1315;
            this.stbAccount.SelectClick += new System.EventHandler(this.stbAccount_SelectClick);
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(99, 17);
            this.stbCostCenter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCostCenter.Size = new System.Drawing.Size(152, 20);
            this.stbCostCenter.TabIndex = 1313;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 27, 17, 28, 58, 544);
            this.dtToDate.Label = "To date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(99, 77);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(152, 20);
            this.dtToDate.TabIndex = 1306;
            // 
            // dtFromDate
            // 
            this.dtFromDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtFromDate.EditValue = new System.DateTime(2024, 8, 27, 17, 28, 58, 549);
            this.dtFromDate.Label = "From date";
            this.dtFromDate.LabelArabic = "من تاريخ";
            this.dtFromDate.Location = new System.Drawing.Point(99, 47);
            this.dtFromDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.MaskSettings.Set("mask", "d");
            this.dtFromDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtFromDate.Size = new System.Drawing.Size(152, 20);
            this.dtFromDate.TabIndex = 1304;
            // 
            // gcCostCenter
            // 
            this.gcCostCenter.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcCostCenter.Location = new System.Drawing.Point(-6, 107);
            this.gcCostCenter.MainView = this.gvCostCenter;
            this.gcCostCenter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcCostCenter.Name = "gcCostCenter";
            this.gcCostCenter.Size = new System.Drawing.Size(257, 231);
            this.gcCostCenter.TabIndex = 1140;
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
            // gcSelectedAccounts
            // 
            this.gcSelectedAccounts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcSelectedAccounts.Location = new System.Drawing.Point(0, 375);
            this.gcSelectedAccounts.MainView = this.gvSelectedAccounts;
            this.gcSelectedAccounts.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcSelectedAccounts.Name = "gcSelectedAccounts";
            this.gcSelectedAccounts.Size = new System.Drawing.Size(251, 231);
            this.gcSelectedAccounts.TabIndex = 1116;
            this.gcSelectedAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelectedAccounts});
            // 
            // gvSelectedAccounts
            // 
            this.gvSelectedAccounts.DetailHeight = 404;
            this.gvSelectedAccounts.GridControl = this.gcSelectedAccounts;
            this.gvSelectedAccounts.Name = "gvSelectedAccounts";
            this.gvSelectedAccounts.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvSelectedAccounts.OptionsView.ShowGroupPanel = false;
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 734;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarGroup1.ImageOptions.SvgImage")));
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // frmCostCenterReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 864);
            this.Controls.Add(this.gcTeacher);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsTeacher);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmCostCenterReport";
            this.Text = "Cost Center Report";
            this.Load += new System.EventHandler(this.frmCostCenter_Load);
            this.Shown += new System.EventHandler(this.frmCostCenterReport_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gcTeacher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTeacher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbBalance.Properties)).EndInit();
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripReportIndex tsTeacher;
        private DevExpress.XtraGrid.GridControl gcTeacher;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTeacher;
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
        private WinControls.DevExpressControls.DevDateEdit dtFromDate;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinButtonEdit stbAccount;
        private WinControls.WinLookUpEdit cbBalance;
        private WinControls.WinLookUpEdit cbCurrency;
    }
}
