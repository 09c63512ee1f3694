namespace AccountsProj.Common
{
    partial class frmSearch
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
            this.tsSearchIndex = new WinControls.WinToolStripIndex(this.components);
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbSearch = new WinControls.WinLookUpEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.tbSearchText = new WinControls.WinTextBox(this.components);
            this.cbInvoice = new WinControls.WinCheckBox();
            this.cbOrders = new WinControls.WinCheckBox();
            this.cbVoucher = new WinControls.WinCheckBox();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbGVShowPreview = new WinControls.WinCheckBox();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.gcSearchReasults = new DevExpress.XtraGrid.GridControl();
            this.gvSearchResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchText.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearchReasults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSearchResults)).BeginInit();
            this.SuspendLayout();
            // 
            // tsSearchIndex
            // 
            this.tsSearchIndex.Location = new System.Drawing.Point(0, 0);
            this.tsSearchIndex.Name = "tsSearchIndex";
            this.tsSearchIndex.Size = new System.Drawing.Size(978, 38);
            this.tsSearchIndex.TabIndex = 2;
            this.tsSearchIndex.Text = "winToolStripIndex1";
            this.tsSearchIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsSearchIndex_ItemClicked);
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
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 292;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(292, 471);
            this.navBarControl.TabIndex = 8;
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
            this.navBarGroup1.GroupClientHeight = 402;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbSearch);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.tbSearchText);
            this.navBarGroupControlContainer1.Controls.Add(this.cbInvoice);
            this.navBarGroupControlContainer1.Controls.Add(this.cbOrders);
            this.navBarGroupControlContainer1.Controls.Add(this.cbVoucher);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(292, 386);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbSearch
            // 
            this.cbSearch.EnableTextEntry = false;
            this.cbSearch.IsFinancialYear = false;
            this.cbSearch.IsTaxPeriod = false;
            this.cbSearch.Label = "Search Field";
            this.cbSearch.LabelArabic = "مجال البحث";
            this.cbSearch.Location = new System.Drawing.Point(77, 119);
            this.cbSearch.Name = "cbSearch";
            this.cbSearch.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbSearch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbSearch.Properties.Appearance.Options.UseBorderColor = true;
            this.cbSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSearch.SelectItemTrigger = false;
            this.cbSearch.ShowUnselectedItem = false;
            this.cbSearch.Size = new System.Drawing.Size(119, 20);
            this.cbSearch.TabIndex = 2278;
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2025, 9, 3, 12, 49, 8, 222);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(77, 187);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtToDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtToDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(119, 20);
            this.dtToDate.TabIndex = 2270;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2025, 9, 3, 12, 49, 8, 262);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(77, 154);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dtFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(119, 20);
            this.dtFrom.TabIndex = 2266;
            // 
            // tbSearchText
            // 
            this.tbSearchText.DecmailRound = 2;
            this.tbSearchText.DelayedTextChangedTimeout = 0;
            this.tbSearchText.IsDecmailRound = false;
            this.tbSearchText.Label = "Search Text";
            this.tbSearchText.LabelArabic = "نص البحث";
            this.tbSearchText.Location = new System.Drawing.Point(77, 1);
            this.tbSearchText.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbSearchText.Name = "tbSearchText";
            this.tbSearchText.Size = new System.Drawing.Size(119, 20);
            this.tbSearchText.TabIndex = 2251;
            // 
            // cbInvoice
            // 
            this.cbInvoice.Checked = true;
            this.cbInvoice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbInvoice.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbInvoice.IsLabelTop = false;
            this.cbInvoice.Label = "Invoices";
            this.cbInvoice.LabelArabic = "الفواتير";
            this.cbInvoice.Location = new System.Drawing.Point(82, 63);
            this.cbInvoice.Name = "cbInvoice";
            this.cbInvoice.Size = new System.Drawing.Size(15, 14);
            this.cbInvoice.TabIndex = 2241;
            this.cbInvoice.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CheckBox;
            this.cbInvoice.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbInvoice.UseVisualStyleBackColor = true;
            // 
            // cbOrders
            // 
            this.cbOrders.Checked = true;
            this.cbOrders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOrders.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbOrders.IsLabelTop = false;
            this.cbOrders.Label = "Orders";
            this.cbOrders.LabelArabic = "طلبات";
            this.cbOrders.Location = new System.Drawing.Point(82, 91);
            this.cbOrders.Name = "cbOrders";
            this.cbOrders.Size = new System.Drawing.Size(15, 14);
            this.cbOrders.TabIndex = 2232;
            this.cbOrders.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CheckBox;
            this.cbOrders.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbOrders.UseVisualStyleBackColor = true;
            // 
            // cbVoucher
            // 
            this.cbVoucher.Checked = true;
            this.cbVoucher.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVoucher.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbVoucher.IsLabelTop = false;
            this.cbVoucher.Label = "Vouchers";
            this.cbVoucher.LabelArabic = "سندات";
            this.cbVoucher.Location = new System.Drawing.Point(82, 35);
            this.cbVoucher.Name = "cbVoucher";
            this.cbVoucher.Size = new System.Drawing.Size(15, 14);
            this.cbVoucher.TabIndex = 2232;
            this.cbVoucher.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CheckBox;
            this.cbVoucher.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbVoucher.UseVisualStyleBackColor = true;
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.cbGVShowPreview);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(231, 497);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // cbGVShowPreview
            // 
            this.cbGVShowPreview.AutoSize = true;
            this.cbGVShowPreview.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbGVShowPreview.IsLabelTop = false;
            this.cbGVShowPreview.Label = "Preview Mode";
            this.cbGVShowPreview.LabelArabic = "وضعية المعاينة";
            this.cbGVShowPreview.Location = new System.Drawing.Point(79, 21);
            this.cbGVShowPreview.Name = "cbGVShowPreview";
            this.cbGVShowPreview.Size = new System.Drawing.Size(15, 14);
            this.cbGVShowPreview.TabIndex = 0;
            this.cbGVShowPreview.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.None;
            this.cbGVShowPreview.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbGVShowPreview.UseVisualStyleBackColor = true;
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Options 2";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 497;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // gcSearchReasults
            // 
            this.gcSearchReasults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSearchReasults.Location = new System.Drawing.Point(292, 38);
            this.gcSearchReasults.MainView = this.gvSearchResults;
            this.gcSearchReasults.Name = "gcSearchReasults";
            this.gcSearchReasults.Size = new System.Drawing.Size(686, 471);
            this.gcSearchReasults.TabIndex = 9;
            this.gcSearchReasults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSearchResults});
            // 
            // gvSearchResults
            // 
            this.gvSearchResults.GridControl = this.gcSearchReasults;
            this.gvSearchResults.Name = "gvSearchResults";
            this.gvSearchResults.OptionsDetail.EnableMasterViewMode = false;
            this.gvSearchResults.DoubleClick += new System.EventHandler(this.gvSearchResults_DoubleClick);
            // 
            // frmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 509);
            this.Controls.Add(this.gcSearchReasults);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsSearchIndex);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmSearch";
            this.Text = "Search";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSearch_FormClosing);
            this.Load += new System.EventHandler(this.frmSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchText.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearchReasults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSearchResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinControls.WinToolStripIndex tsSearchIndex;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinCheckBox cbOrders;
        private WinControls.WinCheckBox cbVoucher;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private WinControls.WinCheckBox cbGVShowPreview;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private WinControls.WinCheckBox cbInvoice;
        private DevExpress.XtraGrid.GridControl gcSearchReasults;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSearchResults;
        private WinControls.WinTextBox tbSearchText;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.WinLookUpEdit cbSearch;
    }
}
