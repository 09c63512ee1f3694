namespace AccountsProj.Accounts.Reports
{
    partial class frmAccountAgingReport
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
            this.tsInvoiceVoucherReport = new WinControls.WinToolStripReportIndex(this.components);
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.stbCustomer = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.tbDaysPeriod = new WinControls.WinTextBox(this.components);
            this.tbCountPeriod = new WinControls.WinTextBox(this.components);
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.cbCurrency = new WinControls.WinLookUpEdit();
            this.cbKind = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsInvoiceVoucherReport
            // 
            this.tsInvoiceVoucherReport.Location = new System.Drawing.Point(0, 0);
            this.tsInvoiceVoucherReport.Name = "tsInvoiceVoucherReport";
            this.tsInvoiceVoucherReport.Size = new System.Drawing.Size(1278, 38);
            this.tsInvoiceVoucherReport.TabIndex = 10;
            this.tsInvoiceVoucherReport.Text = "winToolStripReportIndex1";
            this.tsInvoiceVoucherReport.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsInvoiceVoucherReport_ItemClicked);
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
            this.navBarControl.OptionsNavPane.ExpandedWidth = 264;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(264, 682);
            this.navBarControl.TabIndex = 14;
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
            this.navBarGroup1.GroupClientHeight = 597;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbKind);
            this.navBarGroupControlContainer1.Controls.Add(this.cbCurrency);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCostCenter);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCustomer);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.tbDaysPeriod);
            this.navBarGroupControlContainer1.Controls.Add(this.tbCountPeriod);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(264, 597);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(91, 284);
            this.stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(140, 20);
            this.stbBranch.TabIndex = 2213;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(91, 246);
            this.stbCostCenter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCostCenter.Size = new System.Drawing.Size(140, 20);
            this.stbCostCenter.TabIndex = 2211;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // stbCustomer
            // 
            this.stbCustomer.Label = "Client";
            this.stbCustomer.LabelArabic = "العميل";
            this.stbCustomer.Location = new System.Drawing.Point(91, 208);
            this.stbCustomer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCustomer.Size = new System.Drawing.Size(140, 20);
            this.stbCustomer.TabIndex = 2210;
            this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.GregorainNoYear;
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 28, 16, 12, 15, 560);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(91, 90);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(140, 20);
            this.dtToDate.TabIndex = 2198;
            // 
            // tbDaysPeriod
            // 
            this.tbDaysPeriod.DecmailRound = 2;
            this.tbDaysPeriod.DelayedTextChangedTimeout = 0;
            this.tbDaysPeriod.IsDecmailRound = false;
            this.tbDaysPeriod.Label = "Days Period";
            this.tbDaysPeriod.LabelArabic = "مدة الفترة";
            this.tbDaysPeriod.Location = new System.Drawing.Point(91, 53);
            this.tbDaysPeriod.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbDaysPeriod.Name = "tbDaysPeriod";
            this.tbDaysPeriod.Size = new System.Drawing.Size(140, 23);
            this.tbDaysPeriod.TabIndex = 2170;
            // 
            // tbCountPeriod
            // 
            this.tbCountPeriod.DecmailRound = 2;
            this.tbCountPeriod.DelayedTextChangedTimeout = 0;
            this.tbCountPeriod.IsDecmailRound = false;
            this.tbCountPeriod.Label = "Count Period";
            this.tbCountPeriod.LabelArabic = "عدد الفترات";
            this.tbCountPeriod.Location = new System.Drawing.Point(91, 15);
            this.tbCountPeriod.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCountPeriod.Name = "tbCountPeriod";
            this.tbCountPeriod.Size = new System.Drawing.Size(140, 23);
            this.tbCountPeriod.TabIndex = 2170;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(264, 38);
            this.pivotGridControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsDataField.RowHeaderWidth = 117;
            this.pivotGridControl1.OptionsView.RowTreeOffset = 24;
            this.pivotGridControl1.OptionsView.RowTreeWidth = 117;
            this.pivotGridControl1.Size = new System.Drawing.Size(1014, 682);
            this.pivotGridControl1.TabIndex = 13;
            this.pivotGridControl1.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGridControl1_CustomSummary);
            // 
            // cbCurrency
            // 
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(91, 129);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.Default;
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.ShowUnselectedItem = false;
            this.cbCurrency.Size = new System.Drawing.Size(140, 20);
            this.cbCurrency.TabIndex = 2222;
            // 
            // cbKind
            // 
            this.cbKind.IsFinancialYear = false;
            this.cbKind.IsTaxPeriod = false;
            this.cbKind.Label = "Kind";
            this.cbKind.LabelArabic = "النوع";
            this.cbKind.Location = new System.Drawing.Point(91, 168);
            this.cbKind.Name = "cbKind";
            this.cbKind.NullType = WinControls.WinLookUpEdit.NullTypes.Default;
            this.cbKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKind.ShowUnselectedItem = false;
            this.cbKind.Size = new System.Drawing.Size(140, 20);
            this.cbKind.TabIndex = 2223;
            // 
            // frmAccountAgingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1278, 720);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsInvoiceVoucherReport);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmAccountAgingReport";
            this.Text = "Account Aging Report";
            this.Load += new System.EventHandler(this.frmInvoiceVoucherReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripReportIndex tsInvoiceVoucherReport;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private WinControls.WinTextBox tbCountPeriod;
        private WinControls.WinTextBox tbDaysPeriod;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.WinButtonEdit stbCustomer;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinLookUpEdit cbKind;
        private WinControls.WinLookUpEdit cbCurrency;
    }
}
