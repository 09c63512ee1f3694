namespace AccountsProj.Orders.Reports
{
    public partial class frmRequestTracking
    {
        // Note: this code is managed by WinForm Designer.
        private System.ComponentModel.Container components = null;
    
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        //Required by Windows Form Designer
    
        //NOTE: The following procedure is required by the Windows Form Designer
        //You may modify it using Windows Form Designer.
        //Don't modify it using code editor.
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tsRequestTrackingReport = new WinControls.WinToolStripReportIndex(components);
            navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            cbRequestType = new WinControls.WinLookUpEdit();
            gcSelectedItems = new DevExpress.XtraGrid.GridControl();
            gvSelectedItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            tbCode = new WinControls.WinTextBox(components);
            pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            stbRequestId = new WinControls.WinButtonEdit();
            stbItemTransferId = new WinControls.WinButtonEdit();
            stbOrderId = new WinControls.WinButtonEdit();
            stbBranch = new WinControls.WinButtonEdit();
            stbItem = new WinControls.WinButtonEdit();
            ((System.ComponentModel.ISupportInitialize)navBarControl).BeginInit();
            navBarControl.SuspendLayout();
            navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbRequestType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcSelectedItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSelectedItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pivotGridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbRequestId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbItemTransferId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbOrderId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbItem.Properties).BeginInit();
            SuspendLayout();
            // 
            // tsRequestTrackingReport
            // 
            tsRequestTrackingReport.Location = new System.Drawing.Point(0, 0);
            tsRequestTrackingReport.Name = "tsRequestTrackingReport";
            tsRequestTrackingReport.Size = new System.Drawing.Size(933, 38);
            tsRequestTrackingReport.TabIndex = 19;
            tsRequestTrackingReport.Text = "winToolStripReportIndex1";
            tsRequestTrackingReport.ItemClicked += tsRequestTrackingReport_ItemClicked;
            // 
            // navBarControl
            // 
            navBarControl.ActiveGroup = navBarGroup1;
            navBarControl.Controls.Add(navBarGroupControlContainer1);
            navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { navBarGroup1 });
            navBarControl.Location = new System.Drawing.Point(0, 38);
            navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            navBarControl.Name = "navBarControl";
            navBarControl.OptionsNavPane.ExpandedWidth = 264;
            navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            navBarControl.Size = new System.Drawing.Size(264, 622);
            navBarControl.TabIndex = 21;
            navBarControl.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            navBarGroup1.Appearance.Options.UseBackColor = true;
            navBarGroup1.Caption = "Options";
            navBarGroup1.ControlContainer = navBarGroupControlContainer1;
            navBarGroup1.Expanded = true;
            navBarGroup1.GroupClientHeight = 537;
            navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            navBarGroupControlContainer1.Controls.Add(stbItem);
            navBarGroupControlContainer1.Controls.Add(stbBranch);
            navBarGroupControlContainer1.Controls.Add(stbOrderId);
            navBarGroupControlContainer1.Controls.Add(stbItemTransferId);
            navBarGroupControlContainer1.Controls.Add(stbRequestId);
            navBarGroupControlContainer1.Controls.Add(dtToDate);
            navBarGroupControlContainer1.Controls.Add(dtFrom);
            navBarGroupControlContainer1.Controls.Add(cbRequestType);
            navBarGroupControlContainer1.Controls.Add(gcSelectedItems);
            navBarGroupControlContainer1.Controls.Add(tbCode);
            navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            navBarGroupControlContainer1.Size = new System.Drawing.Size(264, 537);
            navBarGroupControlContainer1.TabIndex = 0;
            // 
            // dtToDate
            // 
            dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.From;
            dtToDate.EditValue = new System.DateTime(2024, 8, 5, 17, 58, 21, 298);
            dtToDate.Label = "To Date";
            dtToDate.LabelArabic = "الى تاريخ";
            dtToDate.Location = new System.Drawing.Point(89, 68);
            dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dtToDate.Name = "dtToDate";
            dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.MaskSettings.Set("mask", "d");
            dtToDate.Properties.UseMaskAsDisplayFormat = true;
            dtToDate.Size = new System.Drawing.Size(140, 20);
            dtToDate.TabIndex = 2263;
            // 
            // dtFrom
            // 
            dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.From;
            dtFrom.EditValue = new System.DateTime(2024, 8, 5, 17, 58, 21, 302);
            dtFrom.Label = "From Date";
            dtFrom.LabelArabic = "من تاريخ";
            dtFrom.Location = new System.Drawing.Point(89, 38);
            dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dtFrom.Name = "dtFrom";
            dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFrom.Properties.MaskSettings.Set("mask", "d");
            dtFrom.Properties.UseMaskAsDisplayFormat = true;
            dtFrom.Size = new System.Drawing.Size(140, 20);
            dtFrom.TabIndex = 2261;
            // 
            // cbRequestType
            // 
            cbRequestType.IsFinancialYear = false;
            cbRequestType.IsTaxPeriod = false;
            cbRequestType.Label = "Type";
            cbRequestType.LabelArabic = "النوع";
            cbRequestType.Location = new System.Drawing.Point(89, 98);
            cbRequestType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cbRequestType.Name = "cbRequestType";
            cbRequestType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbRequestType.ShowUnselectedItem = false;
            cbRequestType.Size = new System.Drawing.Size(140, 20);
            cbRequestType.TabIndex = 2246;
            // 
            // gcSelectedItems
            // 
            gcSelectedItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gcSelectedItems.Location = new System.Drawing.Point(13, 270);
            gcSelectedItems.MainView = gvSelectedItems;
            gcSelectedItems.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gcSelectedItems.Name = "gcSelectedItems";
            gcSelectedItems.Size = new System.Drawing.Size(245, 157);
            gcSelectedItems.TabIndex = 2227;
            gcSelectedItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvSelectedItems });
            // 
            // gvSelectedItems
            // 
            gvSelectedItems.DetailHeight = 404;
            gvSelectedItems.GridControl = gcSelectedItems;
            gvSelectedItems.Name = "gvSelectedItems";
            gvSelectedItems.OptionsEditForm.PopupEditFormWidth = 933;
            gvSelectedItems.OptionsView.ShowGroupPanel = false;
            // 
            // tbCode
            // 
            tbCode.DecmailRound = 2;
            tbCode.DelayedTextChangedTimeout = 0;
            tbCode.IsDecmailRound = false;
            tbCode.Label = "Code";
            tbCode.LabelArabic = "كود";
            tbCode.Location = new System.Drawing.Point(89, 8);
            tbCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tbCode.Name = "tbCode";
            tbCode.Size = new System.Drawing.Size(140, 23);
            tbCode.TabIndex = 2170;
            // 
            // pivotGridControl1
            // 
            pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            pivotGridControl1.Location = new System.Drawing.Point(264, 38);
            pivotGridControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pivotGridControl1.Name = "pivotGridControl1";
            pivotGridControl1.OptionsDataField.RowHeaderWidth = 117;
            pivotGridControl1.OptionsView.RowTreeOffset = 24;
            pivotGridControl1.OptionsView.RowTreeWidth = 117;
            pivotGridControl1.Size = new System.Drawing.Size(669, 622);
            pivotGridControl1.TabIndex = 22;
            pivotGridControl1.CustomAppearance += PivotGridControl1_CustomAppearance;
            // 
            // stbRequestId
            // 
            stbRequestId.Label = "Request Id";
            stbRequestId.LabelArabic = "معرف الطلب";
            stbRequestId.Location = new System.Drawing.Point(89, 128);
            stbRequestId.Name = "stbRequestId";
            stbRequestId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            stbRequestId.Size = new System.Drawing.Size(140, 20);
            stbRequestId.TabIndex = 2278;
            stbRequestId.SelectClick += stbRequestId_SelectClick;
            // 
            // stbItemTransferId
            // 
            stbItemTransferId.Label = "Item Transfer Id";
            stbItemTransferId.LabelArabic = "معرف نقل المادة";
            stbItemTransferId.Location = new System.Drawing.Point(89, 157);
            stbItemTransferId.Name = "stbItemTransferId";
            stbItemTransferId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            stbItemTransferId.Size = new System.Drawing.Size(140, 20);
            stbItemTransferId.TabIndex = 2280;
            stbItemTransferId.SelectClick += stbItemTransferId_SelectClick;
            // 
            // stbOrderId
            // 
            stbOrderId.Label = "Order Id";
            stbOrderId.LabelArabic = "معرف الطلبية";
            stbOrderId.Location = new System.Drawing.Point(89, 185);
            stbOrderId.Name = "stbOrderId";
            stbOrderId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            stbOrderId.Size = new System.Drawing.Size(140, 20);
            stbOrderId.TabIndex = 2282;
            stbOrderId.SelectClick += stbOrderId_SelectClick;
            // 
            // stbBranch
            // 
            stbBranch.Label = "Branch";
            stbBranch.LabelArabic = "الفرع";
            stbBranch.Location = new System.Drawing.Point(89, 211);
            stbBranch.Name = "stbBranch";
            stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            stbBranch.Size = new System.Drawing.Size(140, 20);
            stbBranch.TabIndex = 2284;
            stbBranch.SelectClick += stbBranch_SelectClick;
            // 
            // stbItem
            // 
            stbItem.Label = "Item";
            stbItem.LabelArabic = "المادة";
            stbItem.Location = new System.Drawing.Point(89, 239);
            stbItem.Name = "stbItem";
            stbItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            stbItem.Size = new System.Drawing.Size(140, 20);
            stbItem.TabIndex = 2285;
            stbItem.SelectClick += stbItem_SelectClick;
            // 
            // frmRequestTracking
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(933, 660);
            Controls.Add(pivotGridControl1);
            Controls.Add(navBarControl);
            Controls.Add(tsRequestTrackingReport);
            Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Name = "frmRequestTracking";
            Text = "Request Tracking";
            Load += frmRequestTracking_Load;
            ((System.ComponentModel.ISupportInitialize)navBarControl).EndInit();
            navBarControl.ResumeLayout(false);
            navBarGroupControlContainer1.ResumeLayout(false);
            navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbRequestType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcSelectedItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvSelectedItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)pivotGridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbRequestId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbItemTransferId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbOrderId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbItem.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private WinControls.WinToolStripReportIndex tsRequestTrackingReport;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinTextBox tbCode;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraGrid.GridControl gcSelectedItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelectedItems;
        private WinControls.WinLookUpEdit cbRequestType;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.WinButtonEdit stbRequestId;
        private WinControls.WinButtonEdit stbItemTransferId;
        private WinControls.WinButtonEdit stbOrderId;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbItem;
    }
}
