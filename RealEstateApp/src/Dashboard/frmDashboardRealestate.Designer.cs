namespace RealEstateApp.Dashboard
{
    partial class frmDashboardRealestate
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboardRealestate));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView3 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.SimpleDiagram simpleDiagram1 = new DevExpress.XtraCharts.SimpleDiagram();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView4 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.tvRealEstateIndex = new System.Windows.Forms.TreeView();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.chartLeases = new DevExpress.XtraCharts.ChartControl();
            this.chartLeaseExpired = new DevExpress.XtraCharts.ChartControl();
            this.taxableChart = new DevExpress.XtraCharts.ChartControl();
            this.nonTaxableChart = new DevExpress.XtraCharts.ChartControl();
            this.chartLeasesStatus = new DevExpress.XtraCharts.ChartControl();
            this.chartLeasesCollection = new DevExpress.XtraCharts.ChartControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutChartLeasesCollection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutLeasesStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutNonTaxable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTaxable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutLeaseExpired = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutLeases = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOptions = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLeases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLeaseExpired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxableChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nonTaxableChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLeasesStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLeasesCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutChartLeasesCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLeasesStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNonTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLeaseExpired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLeases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOptions)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.navBarControl1);
            this.dataLayoutControl1.Controls.Add(this.chartLeases);
            this.dataLayoutControl1.Controls.Add(this.chartLeaseExpired);
            this.dataLayoutControl1.Controls.Add(this.taxableChart);
            this.dataLayoutControl1.Controls.Add(this.nonTaxableChart);
            this.dataLayoutControl1.Controls.Add(this.chartLeasesStatus);
            this.dataLayoutControl1.Controls.Add(this.chartLeasesCollection);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1234, 341, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1445, 760);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Location = new System.Drawing.Point(12, 12);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 265;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(265, 736);
            this.navBarControl1.TabIndex = 6;
            this.navBarControl1.Text = "Options";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 636;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.ShowIcons = DevExpress.Utils.DefaultBoolean.True;
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.btnPrint);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.tvRealEstateIndex);
            this.navBarGroupControlContainer1.Controls.Add(this.btnRefresh);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(265, 651);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(63, 91);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(119, 20);
            this.stbBranch.TabIndex = 2204;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.Location = new System.Drawing.Point(63, 117);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(119, 29);
            this.btnPrint.TabIndex = 2199;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2025, 1, 14, 16, 42, 43, 615);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(63, 65);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(119, 20);
            this.dtToDate.TabIndex = 2197;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2025, 1, 14, 16, 42, 43, 625);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(63, 40);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(119, 20);
            this.dtFrom.TabIndex = 2195;
            // 
            // tvRealEstateIndex
            // 
            this.tvRealEstateIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvRealEstateIndex.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvRealEstateIndex.Location = new System.Drawing.Point(3, 152);
            this.tvRealEstateIndex.Name = "tvRealEstateIndex";
            this.tvRealEstateIndex.Size = new System.Drawing.Size(221, 482);
            this.tvRealEstateIndex.TabIndex = 2190;
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Location = new System.Drawing.Point(63, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(119, 29);
            this.btnRefresh.TabIndex = 426;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // chartLeases
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartLeases.Diagram = xyDiagram1;
            this.chartLeases.Location = new System.Drawing.Point(281, 12);
            this.chartLeases.Name = "chartLeases";
            series1.Name = "Series 1";
            series1.SeriesID = 0;
            this.chartLeases.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.chartLeases.Size = new System.Drawing.Size(470, 365);
            this.chartLeases.TabIndex = 10;
            // 
            // chartLeaseExpired
            // 
            this.chartLeaseExpired.Location = new System.Drawing.Point(755, 381);
            this.chartLeaseExpired.Name = "chartLeaseExpired";
            series2.Name = "Series 1";
            series2.SeriesID = 0;
            series2.View = pieSeriesView1;
            this.chartLeaseExpired.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series2};
            this.chartLeaseExpired.Size = new System.Drawing.Size(328, 367);
            this.chartLeaseExpired.TabIndex = 9;
            // 
            // taxableChart
            // 
            this.taxableChart.Location = new System.Drawing.Point(1087, 12);
            this.taxableChart.Name = "taxableChart";
            series3.Name = "Series 1";
            series3.SeriesID = 0;
            series3.View = pieSeriesView2;
            this.taxableChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series3};
            this.taxableChart.Size = new System.Drawing.Size(346, 365);
            this.taxableChart.TabIndex = 8;
            // 
            // nonTaxableChart
            // 
            this.nonTaxableChart.Location = new System.Drawing.Point(755, 12);
            this.nonTaxableChart.Name = "nonTaxableChart";
            series4.Name = "SeriesTaxKind";
            series4.SeriesID = 0;
            series4.View = pieSeriesView3;
            this.nonTaxableChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series4};
            this.nonTaxableChart.Size = new System.Drawing.Size(328, 365);
            this.nonTaxableChart.TabIndex = 7;
            // 
            // chartLeasesStatus
            // 
            this.chartLeasesStatus.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            simpleDiagram1.EqualPieSize = true;
            this.chartLeasesStatus.Diagram = simpleDiagram1;
            this.chartLeasesStatus.Location = new System.Drawing.Point(1087, 381);
            this.chartLeasesStatus.Name = "chartLeasesStatus";
            this.chartLeasesStatus.Padding.Bottom = 0;
            this.chartLeasesStatus.Padding.Left = 0;
            this.chartLeasesStatus.Padding.Right = 0;
            this.chartLeasesStatus.Padding.Top = 0;
            series5.Name = "Series 1";
            series5.SeriesID = 0;
            series5.View = pieSeriesView4;
            this.chartLeasesStatus.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series5};
            this.chartLeasesStatus.Size = new System.Drawing.Size(346, 367);
            this.chartLeasesStatus.TabIndex = 5;
            // 
            // chartLeasesCollection
            // 
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.chartLeasesCollection.Diagram = xyDiagram2;
            this.chartLeasesCollection.Location = new System.Drawing.Point(281, 381);
            this.chartLeasesCollection.Name = "chartLeasesCollection";
            series6.Name = "Series 1";
            series6.SeriesID = 0;
            this.chartLeasesCollection.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series6};
            this.chartLeasesCollection.Size = new System.Drawing.Size(470, 367);
            this.chartLeasesCollection.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutChartLeasesCollection,
            this.layoutLeasesStatus,
            this.layoutNonTaxable,
            this.layoutTaxable,
            this.layoutLeaseExpired,
            this.layoutLeases,
            this.layoutOptions});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1445, 760);
            this.Root.TextVisible = false;
            // 
            // layoutChartLeasesCollection
            // 
            this.layoutChartLeasesCollection.Control = this.chartLeasesCollection;
            this.layoutChartLeasesCollection.Location = new System.Drawing.Point(269, 369);
            this.layoutChartLeasesCollection.Name = "layoutChartLeasesCollection";
            this.layoutChartLeasesCollection.Size = new System.Drawing.Size(474, 371);
            this.layoutChartLeasesCollection.Text = "Leases Collection";
            this.layoutChartLeasesCollection.TextSize = new System.Drawing.Size(0, 0);
            this.layoutChartLeasesCollection.TextVisible = false;
            // 
            // layoutLeasesStatus
            // 
            this.layoutLeasesStatus.Control = this.chartLeasesStatus;
            this.layoutLeasesStatus.Location = new System.Drawing.Point(1075, 369);
            this.layoutLeasesStatus.Name = "layoutLeasesStatus";
            this.layoutLeasesStatus.Size = new System.Drawing.Size(350, 371);
            this.layoutLeasesStatus.Text = "Leases Status";
            this.layoutLeasesStatus.TextSize = new System.Drawing.Size(0, 0);
            this.layoutLeasesStatus.TextVisible = false;
            // 
            // layoutNonTaxable
            // 
            this.layoutNonTaxable.Control = this.nonTaxableChart;
            this.layoutNonTaxable.Location = new System.Drawing.Point(743, 0);
            this.layoutNonTaxable.Name = "layoutNonTaxable";
            this.layoutNonTaxable.Size = new System.Drawing.Size(332, 369);
            this.layoutNonTaxable.Text = "Non Taxable";
            this.layoutNonTaxable.TextSize = new System.Drawing.Size(0, 0);
            this.layoutNonTaxable.TextVisible = false;
            // 
            // layoutTaxable
            // 
            this.layoutTaxable.Control = this.taxableChart;
            this.layoutTaxable.Location = new System.Drawing.Point(1075, 0);
            this.layoutTaxable.Name = "layouttaxable";
            this.layoutTaxable.Size = new System.Drawing.Size(350, 369);
            this.layoutTaxable.Text = "Taxable";
            this.layoutTaxable.TextSize = new System.Drawing.Size(0, 0);
            this.layoutTaxable.TextVisible = false;
            // 
            // layoutLeaseExpired
            // 
            this.layoutLeaseExpired.Control = this.chartLeaseExpired;
            this.layoutLeaseExpired.Location = new System.Drawing.Point(743, 369);
            this.layoutLeaseExpired.Name = "layoutLeaseExpired";
            this.layoutLeaseExpired.Size = new System.Drawing.Size(332, 371);
            this.layoutLeaseExpired.Text = "Lease Expired";
            this.layoutLeaseExpired.TextSize = new System.Drawing.Size(0, 0);
            this.layoutLeaseExpired.TextVisible = false;
            // 
            // layoutLeases
            // 
            this.layoutLeases.Control = this.chartLeases;
            this.layoutLeases.Location = new System.Drawing.Point(269, 0);
            this.layoutLeases.Name = "layoutLeases";
            this.layoutLeases.Size = new System.Drawing.Size(474, 369);
            this.layoutLeases.Text = "Leases";
            this.layoutLeases.TextSize = new System.Drawing.Size(0, 0);
            this.layoutLeases.TextVisible = false;
            // 
            // layoutOptions
            // 
            this.layoutOptions.Control = this.navBarControl1;
            this.layoutOptions.Location = new System.Drawing.Point(0, 0);
            this.layoutOptions.Name = "layoutOptions";
            this.layoutOptions.Size = new System.Drawing.Size(269, 740);
            this.layoutOptions.Text = "Options";
            this.layoutOptions.TextSize = new System.Drawing.Size(0, 0);
            this.layoutOptions.TextVisible = false;
            // 
            // frmDashboardRealestate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1445, 760);
            this.Controls.Add(this.dataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmDashboardRealestate.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmDashboardRealestate";
            this.Text = "Dashboard Real Estate";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDashboardRealestate_FormClosing);
            this.Load += new System.EventHandler(this.frmDashboardRealestate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLeases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLeaseExpired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxableChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nonTaxableChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLeasesStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLeasesCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutChartLeasesCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLeasesStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNonTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLeaseExpired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLeases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOptions)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraCharts.ChartControl chartLeasesStatus;
        private DevExpress.XtraCharts.ChartControl chartLeasesCollection;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutChartLeasesCollection;
        private DevExpress.XtraLayout.LayoutControlItem layoutLeasesStatus;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private System.Windows.Forms.TreeView tvRealEstateIndex;
        private DevExpress.XtraCharts.ChartControl nonTaxableChart;
        private DevExpress.XtraLayout.LayoutControlItem layoutNonTaxable;
        private DevExpress.XtraCharts.ChartControl taxableChart;
        private DevExpress.XtraLayout.LayoutControlItem layoutTaxable;
        private DevExpress.XtraCharts.ChartControl chartLeaseExpired;
        private DevExpress.XtraLayout.LayoutControlItem layoutLeaseExpired;
        private DevExpress.XtraCharts.ChartControl chartLeases;
        private DevExpress.XtraLayout.LayoutControlItem layoutLeases;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private WinControls.WinButtonEdit stbBranch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutOptions;
    }
}
