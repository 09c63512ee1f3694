namespace AccountsProj.Accounts
{
    partial class frmContactReport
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
            this.tsContactReport = new WinControls.WinToolStripReportIndex(this.components);
            this.gcContactReport = new DevExpress.XtraGrid.GridControl();
            this.gvContactReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbCustomer = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFromDate = new WinControls.DevExpressControls.DevDateEdit();
            this.gcCustomerSelected = new DevExpress.XtraGrid.GridControl();
            this.gvCustomerSelected = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcContactReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvContactReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // tsContactReport
            // 
            this.tsContactReport.Location = new System.Drawing.Point(0, 0);
            this.tsContactReport.Name = "tsContactReport";
            this.tsContactReport.Size = new System.Drawing.Size(1152, 38);
            this.tsContactReport.TabIndex = 5;
            this.tsContactReport.Text = "winToolStripReportIndex1";
            this.tsContactReport.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsTeacher_ItemClicked);
            // 
            // gcContactReport
            // 
            this.gcContactReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContactReport.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcContactReport.Location = new System.Drawing.Point(281, 38);
            this.gcContactReport.MainView = this.gvContactReport;
            this.gcContactReport.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcContactReport.Name = "gcContactReport";
            this.gcContactReport.Size = new System.Drawing.Size(871, 817);
            this.gcContactReport.TabIndex = 7;
            this.gcContactReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvContactReport});
            // 
            // gvContactReport
            // 
            this.gvContactReport.DetailHeight = 404;
            this.gvContactReport.GridControl = this.gcContactReport;
            this.gvContactReport.Name = "gvContactReport";
            this.gvContactReport.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvContactReport.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvTeacher_CustomDrawRowIndicator);
            this.gvContactReport.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gvTeacher_CustomDrawRowFooterCell);
            this.gvContactReport.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gvTeacher_CustomDrawGroupRow);
            this.gvContactReport.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvTeacher_CustomColumnDisplayText);
            this.gvContactReport.RowCountChanged += new System.EventHandler(this.GvTeacher_RowCountChanged);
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
            this.navBarControl.OptionsNavPane.ExpandedWidth = 281;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(281, 817);
            this.navBarControl.TabIndex = 8;
            this.navBarControl.Text = "Options";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl1_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 688;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.stbCustomer);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFromDate);
            this.navBarGroupControlContainer1.Controls.Add(this.gcCustomerSelected);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(281, 700);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbCustomer
            // 
            this.stbCustomer.Label = "Customer";
            this.stbCustomer.LabelArabic = "الزبون";
            this.stbCustomer.Location = new System.Drawing.Point(99, 81);
            this.stbCustomer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)1, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
            this.stbCustomer.Size = new System.Drawing.Size(152, 20);
            this.stbCustomer.TabIndex = 1303;
            this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 19, 9, 55, 52, 178);
            this.dtToDate.Label = "To";
            this.dtToDate.LabelArabic = "الى";
            this.dtToDate.Location = new System.Drawing.Point(99, 44);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(152, 20);
            this.dtToDate.TabIndex = 1298;
            // 
            // dtFromDate
            // 
            this.dtFromDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtFromDate.EditValue = new System.DateTime(2024, 8, 19, 9, 55, 52, 183);
            this.dtFromDate.Label = "From";
            this.dtFromDate.LabelArabic = "من";
            this.dtFromDate.Location = new System.Drawing.Point(99, 10);
            this.dtFromDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.MaskSettings.Set("mask", "d");
            this.dtFromDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtFromDate.Size = new System.Drawing.Size(152, 20);
            this.dtFromDate.TabIndex = 1297;
            // 
            // gcCustomerSelected
            // 
            this.gcCustomerSelected.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcCustomerSelected.Location = new System.Drawing.Point(-6, 112);
            this.gcCustomerSelected.MainView = this.gvCustomerSelected;
            this.gcCustomerSelected.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcCustomerSelected.Name = "gcCustomerSelected";
            this.gcCustomerSelected.Size = new System.Drawing.Size(257, 231);
            this.gcCustomerSelected.TabIndex = 1140;
            this.gcCustomerSelected.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomerSelected});
            // 
            // gvCustomerSelected
            // 
            this.gvCustomerSelected.DetailHeight = 404;
            this.gvCustomerSelected.GridControl = this.gcCustomerSelected;
            this.gvCustomerSelected.Name = "gvCustomerSelected";
            this.gvCustomerSelected.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvCustomerSelected.OptionsView.ShowGroupPanel = false;
            // 
            // frmContactReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1152, 855);
            this.Controls.Add(this.gcContactReport);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsContactReport);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmContactReport";
            this.Text = "Contact Report";
            this.Load += new System.EventHandler(this.frmTeacher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcContactReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvContactReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerSelected)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private WinControls.WinToolStripReportIndex tsContactReport;
        private DevExpress.XtraGrid.GridControl gcContactReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvContactReport;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraGrid.GridControl gcCustomerSelected;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomerSelected;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFromDate;
        private WinControls.WinButtonEdit stbCustomer;
    }
}
