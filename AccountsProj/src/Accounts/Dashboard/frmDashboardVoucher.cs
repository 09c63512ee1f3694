/*
 * Shows a voucher dashboard: a bar chart of local totals per voucher kind for a date range picked
 * in a left-hand navigation pane. On load the form sets the range, adds the chart title, applies
 * legend and bar-label settings, then fetches data. The Refresh button only repeats the fetch with
 * the current picker values. setChartsData rebuilds the single bar series from the fetched rows
 * each time. Both async void handlers send any exception to AppHelper.ShowException rather than
 * letting it escape.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using FDM.Accounts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.CommonMethods;
using Data.VO.Accounts;
using WinControls.DevExpressControls;

namespace AccountsProj.Accounts.Dashboard
{
    public class frmDashboardVoucher : AppFormBase
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        /// <summary>
        /// The picker values are passed to the fetch with their time of day; Load fills them from
        /// DateTime.Now, so the bounds carry the current clock time even though the "d" mask shows
        /// only the date.
        /// </summary>
        private DevDateEdit dtToDate;
        private DevDateEdit dtFrom;
        private SimpleButton btnRefresh;
        /// <summary>
        /// The one chart on the form; its designer Name is "VoucherKind", not the field name.
        /// </summary>
        private ChartControl ChartVoucherKind;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;

        public frmDashboardVoucher()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Because the handler is async void, the try block is what keeps a failed first fetch from
        /// escaping to the message loop. The failure is shown to the user instead.
        /// </summary>
        private async void frmDashboardVoucher_Load(object sender, EventArgs e)
        {
            try
            {
                dtFrom.DateTime = DateTime.Now.AddMonths(-1);
                dtToDate.DateTime = DateTime.Now.AddMonths(1);
                // This overrides line 48, so the from date starts ten years back and the to date
                // one month ahead, which covers nearly all stored vouchers on first load.
                dtFrom.DateTime = DateTime.Now.AddYears(-10);
                // Awaiting here means a failure in the fetch or chart setup reaches the catch
                // below.
                await initCharts();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// The title is added here, and this runs only from Load, so the chart gets a single title
        /// however often data is refreshed.
        /// </summary>
        async Task initCharts()
        {
            // The title uses the same HelperName.VoucherKind text that setChartsData gives the
            // series.
            ChartVoucherKind.Titles.Add(new ChartTitle()
            {
                Text = HelperName.VoucherKind
            });
            setChartSettings(ChartVoucherKind);
            // These template settings put labels on top of bars and hide overlapping ones; the
            // explicit series built in setChartsData turns on its own labels again.
            createCommonBarChart(ref ChartVoucherKind);
            await setChartsData();

        }

        async Task setChartsData()
        {
            // Only the first element of the fetch result is used. If it is not an
            // IList<VoucherVO>, `as` yields null and the chart keeps whatever it showed before.
            IList<VoucherVO> items = ((await new VoucherFDM().GetVouchersDashboardDataBy(dtFrom.DateTime, dtToDate.DateTime))[0]) as IList<VoucherVO>;
            if (items != null)
            {
                // Clearing first makes a refresh replace the bar series instead of adding a second
                // one beside it.
                ChartVoucherKind.Series.Clear();
                ChartVoucherKind.Legend.MarkerMode = LegendMarkerMode.CheckBox;
                var v1 = new Series(HelperName.VoucherKind, ViewType.Bar);
                v1.DataSource = items;
                // Qualitative arguments give one bar per distinct VoucherKindDescription string,
                // in the order the items arrive.
                v1.ArgumentScaleType = ScaleType.Qualitative;
                v1.ArgumentDataMember = "VoucherKindDescription";
                v1.ValueScaleType = ScaleType.Numerical;
                v1.ValueDataMembers.AddRange(new string[] { "LocalTotal" });
                v1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                // This pattern gives the default label text, which the CustomDrawSeriesPoint
                // handler below replaces for each drawn point.
                v1.Label.TextPattern = AppHelper.BarChart_FractionDigitHideZeroShowNegative;
                ChartVoucherKind.Series.Add(v1);
                // Makes the chart re-read the newly bound list so the new bars appear right away.
                ChartVoucherKind.RefreshData();
                // The label relies on each bound point's Tag being its VoucherVO row. The first
                // line shows the record count and the second the formatted local total, for
                // example "N (12)" then "T (…)".
                ChartVoucherKind.CustomDrawSeriesPoint += (s, args) =>
                {
                    // The handler is subscribed inside setChartsData, so every fetch that returns
                    // a list attaches one more handler. Each one writes the same LabelText, so the
                    // label looks the same however many run.
                    SeriesPoint point = args.SeriesPoint;
                    args.LabelText = $"N ({((VoucherVO)point.Tag).TotalRecords}) \nT ({string.Format(AppHelper.FractionDigitHideZeroShowNegative, ((VoucherVO)point.Tag).LocalTotal)})";
                };
            }
        }

        void setChartSettings(ChartControl chart)
        {
            // With checkbox markers the user can tick a legend entry to hide or show its series.
            // The legend sits centred below the plot with its items laid out left to right.
            chart.Legend.MarkerMode = LegendMarkerMode.CheckBox;
            chart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            chart.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            chart.Legend.Direction = LegendDirection.LeftToRight;
            // With this mode, the bars animate again on each refresh, not just on first display.
            chart.AnimationStartMode = ChartAnimationMode.OnDataChanged;
        }

        void createCommonBarChart(ref ChartControl chart)
        {
            chart.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            (chart.SeriesTemplate.Label as BarSeriesLabel).Position = BarSeriesLabelPosition.Top;
            (chart.SeriesTemplate.Label as BarSeriesLabel).ResolveOverlappingMode = ResolveOverlappingMode.HideOverlapped;

        }

        /// <summary>
        /// Appends a pie series with labels outside the slices. The legend shows the argument, its
        /// share and its value: a value of 12.5 that is a quarter of the total reads "A: 25%
        /// (12.5)", and a whole value such as 3 shows as "3".
        /// </summary>
        void createCommonPieChart(ref ChartControl chart, string name, string argumentDataMember, string valueDataMembers)
        {
            Series v1 = new Series(name, ViewType.Pie);
            v1.ArgumentDataMember = argumentDataMember;
            v1.ValueDataMembersSerializable = valueDataMembers;
            v1.Label.TextPattern = "{V:.##}";
            v1.Label.Font = new Font("Arial", 10, FontStyle.Bold);
            v1.LegendTextPattern = "{A}: {VP:P0} ({V:.##})";
            (v1.Label as PieSeriesLabel).Position = PieSeriesLabelPosition.Outside;
            (v1.Label as PieSeriesLabel).ResolveOverlappingMode = ResolveOverlappingMode.Default;
            chart.Series.Add(v1);
            chart.Legend.MarkerMode = LegendMarkerMode.None;
            chart.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
        }

        /// <summary>
        /// The current picker values are read at click time, so changing a date has no effect until
        /// Refresh is pressed.
        /// </summary>
        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                await setChartsData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Wired to FormClosing in the designer; with an empty body, closing goes ahead unchanged.
        /// </summary>
        private void frmDashboardVoucher_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not during finalization; the
            // base class then disposes the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a 200-pixel navigation pane holding the two date pickers and Refresh on the left,
        /// and fills the rest of the 1476×700 client area with the chart. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs batch these settings so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDashboardVoucher));
            this.layoutControl1 = new LayoutControl();
            this.navBarControl1 = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup();
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.dtToDate = new DevDateEdit();
            this.dtFrom = new DevDateEdit();
            this.btnRefresh = new SimpleButton();
            this.ChartVoucherKind = new ChartControl();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.ChartVoucherKind)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.navBarControl1);
            this.layoutControl1.Controls.Add(this.ChartVoucherKind);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(1476, 700);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1 });
            this.navBarControl1.Location = new Point(12, 12);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 200;
            this.navBarControl1.PaintStyleKind = NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new Size(200, 676);
            this.navBarControl1.TabIndex = 2;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Option";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 333;
            this.navBarGroup1.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.btnRefresh);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new Size(200, 559);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = DateTypes.Gregorian;
            this.dtToDate.EditValue = new DateTime(2024, 5, 23, 9, 50, 28, 97);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new Point(75, 75);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new Size(119, 20);
            this.dtToDate.TabIndex = 13;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = DateTypes.Gregorian;
            this.dtFrom.EditValue = new DateTime(2024, 5, 23, 9, 50, 28, 105);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new Point(75, 49);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new Size(119, 20);
            this.dtFrom.TabIndex = 11;
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Location = new Point(75, 1);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(119, 29);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = " Refresh";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // ChartVoucherKind
            // 
            this.ChartVoucherKind.Legend.LegendID = -1;
            this.ChartVoucherKind.Location = new Point(216, 12);
            this.ChartVoucherKind.Name = "VoucherKind";
            this.ChartVoucherKind.SeriesSerializable = new Series[0];
            this.ChartVoucherKind.Size = new Size(1248, 676);
            this.ChartVoucherKind.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2 });
            this.Root.Name = "Root";
            this.Root.Size = new Size(1476, 700);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ChartVoucherKind;
            this.layoutControlItem1.Location = new Point(204, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(1252, 680);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.navBarControl1;
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(204, 680);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // frmDashboardVoucher
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1476, 700);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmDashboardVoucher";
            this.Text = "Dashboard Voucher";
            this.FormClosing += new FormClosingEventHandler(this.frmDashboardVoucher_FormClosing);
            this.Load += new EventHandler(this.frmDashboardVoucher_Load);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((ISupportInitialize)(this.ChartVoucherKind)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
