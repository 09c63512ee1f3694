namespace CRM
{
    partial class frmTaskEventDashboard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaskEventDashboard));
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.pcTask = new WinControls.WinPopupContainerEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFromDate = new WinControls.DevExpressControls.DevDateEdit();
            this.gcTaskEventList = new DevExpress.XtraGrid.GridControl();
            this.tileTaskEventList = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.Default = new DevExpress.Utils.Html.HtmlTemplate();
            this.htmlTemplate1 = new DevExpress.Utils.Html.HtmlTemplate();
            this.htmlTemplate2 = new DevExpress.Utils.Html.HtmlTemplate();
            this.htmlTemplate3 = new DevExpress.Utils.Html.HtmlTemplate();
            this.htmlTemplate4 = new DevExpress.Utils.Html.HtmlTemplate();
            this.htmlTemplate5 = new DevExpress.Utils.Html.HtmlTemplate();
            this.htmlTemplate6 = new DevExpress.Utils.Html.HtmlTemplate();
            this.htmlTemplate7 = new DevExpress.Utils.Html.HtmlTemplate();
            this.htmlTemplate8 = new DevExpress.Utils.Html.HtmlTemplate();
            this.pcTaskType = new WinControls.WinPopupContainerEdit();
            this.pcRepresentative = new WinControls.WinPopupContainerEdit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTaskEventList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileTaskEventList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTaskType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRepresentative.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 202;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(202, 496);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Option";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 410;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.pcRepresentative);
            this.navBarGroupControlContainer1.Controls.Add(this.pcTaskType);
            this.navBarGroupControlContainer1.Controls.Add(this.pcTask);
            this.navBarGroupControlContainer1.Controls.Add(this.btnSearch);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFromDate);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(202, 411);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // pcTask
            // 
            this.pcTask.Label = "Task";
            this.pcTask.LabelArabic = "المهمة";
            this.pcTask.Location = new System.Drawing.Point(67, 69);
            this.pcTask.Name = "pcTask";
            this.pcTask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcTask.Size = new System.Drawing.Size(130, 20);
            this.pcTask.TabIndex = 1321;
            // 
            // btnSearch
            // 
            this.btnSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.ImageOptions.Image")));
            this.btnSearch.Location = new System.Drawing.Point(67, 147);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(130, 36);
            this.btnSearch.TabIndex = 1310;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2025, 10, 1, 9, 37, 59, 887);
            this.dtToDate.Label = "To";
            this.dtToDate.LabelArabic = "الى";
            this.dtToDate.Location = new System.Drawing.Point(67, 43);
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
            this.dtToDate.Size = new System.Drawing.Size(130, 20);
            this.dtToDate.TabIndex = 1305;
            // 
            // dtFromDate
            // 
            this.dtFromDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFromDate.EditValue = new System.DateTime(2025, 10, 1, 9, 37, 59, 895);
            this.dtFromDate.Label = "From";
            this.dtFromDate.LabelArabic = "من";
            this.dtFromDate.Location = new System.Drawing.Point(67, 14);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtFromDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtFromDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.MaskSettings.Set("mask", "d");
            this.dtFromDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtFromDate.Size = new System.Drawing.Size(130, 20);
            this.dtFromDate.TabIndex = 1304;
            // 
            // gcTaskEventList
            // 
            this.gcTaskEventList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTaskEventList.Location = new System.Drawing.Point(202, 0);
            this.gcTaskEventList.MainView = this.tileTaskEventList;
            this.gcTaskEventList.Name = "gcTaskEventList";
            this.gcTaskEventList.Size = new System.Drawing.Size(803, 496);
            this.gcTaskEventList.TabIndex = 1;
            this.gcTaskEventList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileTaskEventList});
            this.gcTaskEventList.Resize += new System.EventHandler(this.gcTaskEventList_Resize);
            // 
            // tileTaskEventList
            // 
            this.tileTaskEventList.GridControl = this.gcTaskEventList;
            this.tileTaskEventList.Name = "tileTaskEventList";
            this.tileTaskEventList.TileHtmlTemplate.Styles = resources.GetString("tileTaskEventList.TileHtmlTemplate.Styles");
            this.tileTaskEventList.TileHtmlTemplate.Template = resources.GetString("tileTaskEventList.TileHtmlTemplate.Template");
            this.tileTaskEventList.TileHtmlTemplates.AddRange(new DevExpress.Utils.Html.HtmlTemplate[] {
            this.Default,
            this.htmlTemplate1,
            this.htmlTemplate2,
            this.htmlTemplate3,
            this.htmlTemplate4,
            this.htmlTemplate5,
            this.htmlTemplate6,
            this.htmlTemplate7,
            this.htmlTemplate8});
            this.tileTaskEventList.ItemDrop += new DevExpress.XtraGrid.Views.Tile.TileViewItemDropEventHandler(this.tileTaskEventList_ItemDrop);
            this.tileTaskEventList.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileTaskEventList_ItemDoubleClick);
            this.tileTaskEventList.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileTaskEventList_ItemCustomize);
            // 
            // Default
            // 
            this.Default.Name = "Default";
            this.Default.Styles = resources.GetString("Default.Styles");
            this.Default.Template = resources.GetString("Default.Template");
            // 
            // htmlTemplate1
            // 
            this.htmlTemplate1.Name = "htmlTemplate1";
            this.htmlTemplate1.Styles = resources.GetString("htmlTemplate1.Styles");
            this.htmlTemplate1.Template = resources.GetString("htmlTemplate1.Template");
            // 
            // htmlTemplate2
            // 
            this.htmlTemplate2.Name = "htmlTemplate2";
            this.htmlTemplate2.Styles = resources.GetString("htmlTemplate2.Styles");
            this.htmlTemplate2.Template = resources.GetString("htmlTemplate2.Template");
            // 
            // htmlTemplate3
            // 
            this.htmlTemplate3.Name = "htmlTemplate3";
            this.htmlTemplate3.Styles = resources.GetString("htmlTemplate3.Styles");
            this.htmlTemplate3.Template = resources.GetString("htmlTemplate3.Template");
            // 
            // htmlTemplate4
            // 
            this.htmlTemplate4.Name = "htmlTemplate4";
            this.htmlTemplate4.Styles = resources.GetString("htmlTemplate4.Styles");
            this.htmlTemplate4.Template = resources.GetString("htmlTemplate4.Template");
            // 
            // htmlTemplate5
            // 
            this.htmlTemplate5.Name = "htmlTemplate5";
            this.htmlTemplate5.Styles = resources.GetString("htmlTemplate5.Styles");
            this.htmlTemplate5.Template = resources.GetString("htmlTemplate5.Template");
            // 
            // htmlTemplate6
            // 
            this.htmlTemplate6.Name = "htmlTemplate6";
            this.htmlTemplate6.Styles = resources.GetString("htmlTemplate6.Styles");
            this.htmlTemplate6.Template = resources.GetString("htmlTemplate6.Template");
            // 
            // htmlTemplate7
            // 
            this.htmlTemplate7.Name = "htmlTemplate7";
            this.htmlTemplate7.Styles = resources.GetString("htmlTemplate7.Styles");
            this.htmlTemplate7.Template = resources.GetString("htmlTemplate7.Template");
            // 
            // htmlTemplate8
            // 
            this.htmlTemplate8.Name = "htmlTemplate8";
            this.htmlTemplate8.Styles = resources.GetString("htmlTemplate8.Styles");
            this.htmlTemplate8.Template = resources.GetString("htmlTemplate8.Template");
            // 
            // pcTaskType
            // 
            this.pcTaskType.Label = "Type";
            this.pcTaskType.LabelArabic = "النوع";
            this.pcTaskType.Location = new System.Drawing.Point(67, 95);
            this.pcTaskType.Name = "pcTaskType";
            this.pcTaskType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcTaskType.Size = new System.Drawing.Size(130, 20);
            this.pcTaskType.TabIndex = 1327;
            // 
            // pcRepresentative
            // 
            this.pcRepresentative.Label = "Rep";
            this.pcRepresentative.LabelArabic = "مندوب";
            this.pcRepresentative.Location = new System.Drawing.Point(67, 121);
            this.pcRepresentative.Name = "pcRepresentative";
            this.pcRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcRepresentative.Size = new System.Drawing.Size(130, 20);
            this.pcRepresentative.TabIndex = 1328;
            // 
            // frmTaskEventDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 496);
            this.Controls.Add(this.gcTaskEventList);
            this.Controls.Add(this.navBarControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTaskEventDashboard";
            this.Text = "Task Event Dashboard";
            this.Load += new System.EventHandler(this.frmTaskEventDashboard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcTask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTaskEventList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileTaskEventList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTaskType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRepresentative.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraGrid.GridControl gcTaskEventList;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFromDate;
        private DevExpress.XtraGrid.Views.Tile.TileView tileTaskEventList;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.Utils.Html.HtmlTemplate Default;
        private DevExpress.Utils.Html.HtmlTemplate htmlTemplate1;
        private DevExpress.Utils.Html.HtmlTemplate htmlTemplate2;
        private DevExpress.Utils.Html.HtmlTemplate htmlTemplate3;
        private DevExpress.Utils.Html.HtmlTemplate htmlTemplate4;
        private DevExpress.Utils.Html.HtmlTemplate htmlTemplate5;
        private DevExpress.Utils.Html.HtmlTemplate htmlTemplate6;
        private DevExpress.Utils.Html.HtmlTemplate htmlTemplate7;
        private DevExpress.Utils.Html.HtmlTemplate htmlTemplate8;
        private WinControls.WinPopupContainerEdit winPopupContainerEdit1;
        private WinControls.WinPopupContainerEdit pcTask;
        private WinControls.WinPopupContainerEdit pcRepresentative;
        private WinControls.WinPopupContainerEdit pcTaskType;
    }
}
