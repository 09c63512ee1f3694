/*
 * Builds a real-estate dashboard that fills six DevExpress charts from lease and unit data for a
 * date range, a branch and the buildings selected in a tree. On load the form restores its saved
 * layout, sets the start date, styles the pie charts, fills the tree and runs a first search.
 * dgSearch copies the filters into the shared _search object and asks LeaseFDM for each chart's
 * data, one chart after another, but only for charts whose layout item is visible. The branch
 * picker writes into the same _search object, so a chosen branch stays in effect for later
 * refreshes. Print gathers the loaded charts into one A4 preview, and closing the form saves the
 * layout.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.RealEstate;
using DevExpress.Drawing.Printing;
using DevExpress.XtraCharts;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using FDM.RealEstate;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls.DevExpressControls;

namespace RealEstateApp.Dashboard
{
    public partial class frmDashboardRealestate : AppFormBase
    {


        IList<LeaseVO> _leases = new List<LeaseVO>();

        /// <summary>
        /// Data access object for every chart query; each GetChart* method below awaits one of its
        /// calls through TaskMonitor.
        /// </summary>
        private readonly LeaseFDM _fdm = new LeaseFDM();
        /// <summary>
        /// One search object reused by every refresh and by the branch picker, so its Branch value
        /// carries over between searches until the branch text is cleared.
        /// </summary>
        private readonly LeaseFDM.Search _search = new LeaseFDM.Search();
        /// <summary>
        /// A row shape with a month label and four decimal totals.
        /// </summary>
        public class LeasePayment
        {
            public string Month { get; set; }
            public decimal leaseTotalIncludingTax { get; set; }

            public decimal CollectedTotal { get; set; }
            public decimal UnCollectedTotal { get; set; }
            public decimal ReturnedChequeAmount { get; set; }
        }
        public frmDashboardRealestate()
        {
            InitializeComponent();

        }

        /// <summary>
        /// async void because it is an event handler; the try/catch is the only thing that reports
        /// failures from the awaited search, since nothing awaits this method.
        /// </summary>
        private async void frmDashboardRealestate_Load(object sender, EventArgs e)
        {
            try
            {

                // The Options pane starts collapsed so the charts get most of the width.
                navBarControl1.OptionsNavPane.NavPaneState = NavPaneState.Collapsed;
                // Restores the layout saved under this form's Name by the FormClosing handler; a
                // restored layout can hide chart items, and dgSearch then skips those charts.
                AppHelper.RestoreLayoutFromXml(dataLayoutControl1, this.Name);
                // Order matters: the filters and the tree must be ready before dgSearch reads
                // them.
                InitializeSearch();
                beginEdit();
                await dgSearch();


            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Sets up the filter panel before the first search.
        /// </summary>
        private void InitializeSearch()
        {
            if (AppHelper.RightToLeft)
            {
                // In right-to-left mode every control in the Options container gets the same Left
                // offset from AppHelper, so they line up against the mirrored pane.
                foreach (Control control in navBarGroupControlContainer1.Controls)
                {
                    control.Left = AppHelper.ControlLeftShift;
                }

            }
            dtFrom.DateTime = DateTime.Now.AddDays(-90);

            // The second assignment decides the result, so the From date ends up one month before
            // the current time.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);

        }
        /// <summary>
        /// One-time setup that runs before any data arrives: it styles the charts, then fills the
        /// building tree and selects its first node so the first search has a selection to read.
        /// </summary>
        private void beginEdit()
        {
            // The create* methods index Series[0] and cast its label to PieSeriesLabel, which only
            // works because the designer gives each of these charts one series, and the pie charts
            // a PieSeriesView.
            createLeasesValueChart();
            createUnitStatusChart();
            createNonTaxableChart();
            createTaxableChart();
            createChartLeaseExpired();
            tvRealEstateIndex.RealEstate_PopulateTreeView();
            // Guards an empty tree; with no nodes nothing is selected and the search gets whatever
            // Building_GetAllSelectedChildren returns for no selection.
            if (tvRealEstateIndex.Nodes.Count > 0)
                tvRealEstateIndex.SelectedNode = tvRealEstateIndex.Nodes[0];
        }

        /// <summary>
        /// Only adds titles to the two bar charts; their series are rebuilt on every refresh, so no
        /// series styling is set here.
        /// </summary>
        private void createLeasesValueChart()
        {
            DevExpress.XtraCharts.ChartTitle chartTitle = new DevExpress.XtraCharts.ChartTitle();
            chartTitle.Text = Data.CommonMethods.HelperName.LeasesCollection;
            this.chartLeasesCollection.Titles.Add(chartTitle);

            DevExpress.XtraCharts.ChartTitle chartTitleLeases = new DevExpress.XtraCharts.ChartTitle();
            chartTitleLeases.Text = Data.CommonMethods.HelperName.LeasesExpiryStatus;
            this.chartLeases.Titles.Add(chartTitleLeases);

        }
        /// <summary>
        /// Binds the unit-status pie to StatusDescription for slice names and Number for slice
        /// sizes; the values themselves come later through DataSource.
        /// </summary>
        private void createUnitStatusChart()
        {


            chartLeasesStatus.Series[0].ArgumentDataMember = "StatusDescription";
            chartLeasesStatus.Series[0].ValueDataMembersSerializable = "Number";
            // {VP:p0} is the share as a whole percent and {V:.##} the value with up to two
            // decimals; slices of 3 and 1 show "75% (3)" and "25% (1)".
            chartLeasesStatus.Series[0].Label.TextPattern = "{VP:p0} ({V:.##})";
            chartLeasesStatus.Series[0].Label.Font = new Font("Arial", 10, FontStyle.Bold);
            // The legend here uses {V} with no format, unlike the other pies, which use {V:.##}.
            chartLeasesStatus.Series[0].LegendTextPattern = "{A}: {VP:P0} ({V})";
            chartLeasesStatus.Legend.Font = new Font("Arial", 9, FontStyle.Bold);
            chartLeasesStatus.Legend.Direction = LegendDirection.LeftToRight;
            chartLeasesStatus.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            chartLeasesStatus.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
            ((DevExpress.XtraCharts.PieSeriesLabel)chartLeasesStatus.Series[0].Label).Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Outside;
            ((DevExpress.XtraCharts.SeriesLabelBase)((DevExpress.XtraCharts.PieSeriesLabel)chartLeasesStatus.Series[0].Label)).ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.None;


        }

        /// <summary>
        /// Same binding and label patterns as the status pie, plus a larger legend marker and the
        /// default overlap handling for outside labels.
        /// </summary>
        private void createNonTaxableChart()
        {

            nonTaxableChart.Series[0].ArgumentDataMember = "StatusDescription";
            nonTaxableChart.Series[0].ValueDataMembersSerializable = "Number";
            nonTaxableChart.Series[0].Label.TextPattern = "{VP:p0} ({V:.##})";
            nonTaxableChart.Series[0].Label.Font = new Font("Arial", 10, FontStyle.Bold);
            nonTaxableChart.Series[0].LegendTextPattern = "{A}: {VP:P0} ({V:.##})";
            nonTaxableChart.Legend.MarkerSize = new System.Drawing.Size(25, 20);
            nonTaxableChart.Legend.Font = new Font("Arial", 9, FontStyle.Bold);
            nonTaxableChart.Legend.Direction = LegendDirection.LeftToRight;
            nonTaxableChart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            nonTaxableChart.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
            ((DevExpress.XtraCharts.PieSeriesLabel)nonTaxableChart.Series[0].Label).Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Outside;
            ((DevExpress.XtraCharts.SeriesLabelBase)((DevExpress.XtraCharts.PieSeriesLabel)nonTaxableChart.Series[0].Label)).ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
        }
        /// <summary>
        /// Same setup as the non-taxable pie, applied to the taxable chart.
        /// </summary>
        private void createTaxableChart()
        {

            taxableChart.Series[0].ArgumentDataMember = "StatusDescription";
            taxableChart.Series[0].ValueDataMembersSerializable = "Number";
            taxableChart.Series[0].Label.TextPattern = "{VP:p0} ({V:.##})";
            taxableChart.Series[0].Label.Font = new Font("Arial", 10, FontStyle.Bold);
            taxableChart.Series[0].LegendTextPattern = "{A}: {VP:P0} ({V:.##})";
            taxableChart.Legend.MarkerSize = new System.Drawing.Size(25, 20);
            taxableChart.Legend.Font = new Font("Arial", 9, FontStyle.Bold);
            taxableChart.Legend.Direction = LegendDirection.LeftToRight;
            taxableChart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            taxableChart.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
            ((DevExpress.XtraCharts.PieSeriesLabel)taxableChart.Series[0].Label).Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Outside;
            ((DevExpress.XtraCharts.SeriesLabelBase)((DevExpress.XtraCharts.PieSeriesLabel)taxableChart.Series[0].Label)).ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
        }

        /// <summary>
        /// Slice names come from the nested path UnitType.TaxKindReportDescription, so each item
        /// needs a UnitType for its slice to get a name.
        /// </summary>
        private void createChartLeaseExpired()
        {


            chartLeaseExpired.Series[0].ArgumentDataMember = "UnitType.TaxKindReportDescription";
            chartLeaseExpired.Series[0].ValueDataMembersSerializable = "Number";
            chartLeaseExpired.Series[0].Label.TextPattern = "{VP:p0} ({V:.##})";
            chartLeaseExpired.Series[0].Label.Font = new Font("Arial", 10, FontStyle.Bold);
            chartLeaseExpired.Series[0].LegendTextPattern = "{A}: {VP:P0} ({V:.##})";
            chartLeaseExpired.Legend.MarkerSize = new System.Drawing.Size(25, 20);
            chartLeaseExpired.Legend.Font = new Font("Arial", 9, FontStyle.Bold);
            chartLeaseExpired.Legend.Direction = LegendDirection.LeftToRight;
            chartLeaseExpired.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            chartLeaseExpired.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
            ((DevExpress.XtraCharts.PieSeriesLabel)chartLeaseExpired.Series[0].Label).Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Outside;
            ((DevExpress.XtraCharts.SeriesLabelBase)((DevExpress.XtraCharts.PieSeriesLabel)chartLeaseExpired.Series[0].Label)).ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;


        }
        /// <summary>
        /// Refreshes every visible chart from the current filters; called on load and by Refresh.
        /// </summary>
        private async Task dgSearch()
        {
            try
            {
                // Reset on every search so that no ParentId value from earlier is kept.
                _search.ParentId = Guid.Empty;
                _search.RealEstateIds = tvRealEstateIndex.Building_GetAllSelectedChildren();
                // An empty branch box clears the branch filter; any other text keeps the BranchVO
                // set by stbBranch_SelectClick.
                if (stbBranch.Text.Equals(""))
                {
                    _search.Branch = null;
                }
                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;

                // Each chart is loaded only if its layout item is visible, and the calls run one
                // after another; a hidden chart keeps whatever data it had before.
                if (layoutChartLeasesCollection.IsHidden == false)
                {
                    await GetChartLeasesCollectionData(_search);
                }
                if (layoutLeasesStatus.IsHidden == false)
                {
                    await GetChartLeasesStatusData(_search);
                }
                if (layoutNonTaxable.IsHidden == false)
                {
                    await GetChartNonTaxableData(_search);
                }
                if (layoutTaxable.IsHidden == false)
                {
                    await GetChartTaxableData(_search);
                }
                if (layoutLeaseExpired.IsHidden == false)
                {
                    await GetChartLeaseExpiredData(_search);
                }
                if (layoutLeases.IsHidden == false)
                {
                    await GetChartLeasesData(_search);
                }
            }
            catch (Exception ex)
            {
                // Reached mainly through GetChartTaxableData, the one loader without its own
                // try/catch; an error there ends this search, so the expiry and leases charts that
                // come after it are not loaded.
                this.ShowException(ex);
            }
        }
        /// <summary>
        /// Rebuilds the leases bar chart from a series template instead of fixed series.
        /// </summary>
        private async Task GetChartLeasesData(LeaseFDM.Search search)
        {
            try
            {

                IList<LeaseReportVO> data = await _fdm.GetChartLeasesData(search).TaskMonitor();

                // Clears series left from an earlier refresh before the template creates new ones.
                chartLeases.Series.Clear();

                this.chartLeases.SeriesTemplate.ChangeView(DevExpress.XtraCharts.ViewType.StackedBar);
                // SeriesDataMember "Kind" makes the chart create one stacked series per distinct
                // Kind value, with Month as the argument and Count as the value; for two kinds
                // over three months that is two series of three bars each.
                this.chartLeases.SeriesTemplate.SeriesDataMember = "Kind";
                this.chartLeases.SeriesTemplate.SetDataMembers("Month", "Count");

                this.chartLeases.DataSource = data;

                this.chartLeases.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                // "C(...)" marks each segment's own count, while "T(...)" below marks the stack
                // total, so rows of 4 and 6 in one month read C(4), C(6) and T(10).
                this.chartLeases.SeriesTemplate.Label.TextPattern = "C({V:.##})";

                ((DevExpress.XtraCharts.BarSeriesLabel)this.chartLeases.SeriesTemplate.Label).Position = DevExpress.XtraCharts.BarSeriesLabelPosition.Center;
                chartLeases.Legend.MarkerMode = LegendMarkerMode.CheckBox;
                chartLeases.Legend.Direction = LegendDirection.LeftToRight;
                chartLeases.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                chartLeases.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;

                // The cast works because the designer gives this chart an XYDiagram; the total
                // label belongs to the default pane, not to a series.
                StackedBarTotalLabel stackedBarTotalLabel1 = ((XYDiagram2D)chartLeases.Diagram).DefaultPane.StackedBarTotalLabel;
                stackedBarTotalLabel1.Visible = true;
                stackedBarTotalLabel1.ShowConnector = true;
                stackedBarTotalLabel1.TextPattern = "T({V:.##})";
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        private async Task GetChartLeaseExpiredData(LeaseFDM.Search search)
        {
            try
            {
                // The returned list goes straight in as the DataSource; the pie layout and
                // bindings were set once in createChartLeaseExpired.
                IList<RealEstateUnitVO> data = await _fdm.GetChartLeaseExpiredData(search).TaskMonitor();

                chartLeaseExpired.DataSource = data;

                // The title is set after binding and sums the same list the slices show.
                setLeaseExpiredName(data);
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }

        }
        /// <summary>
        /// The only loader here without a try/catch, so its exceptions go up to dgSearch.
        /// </summary>
        private async Task GetChartTaxableData(LeaseFDM.Search search)
        {
            IList<RealEstateUnitVO> data = await _fdm.GetChartTaxableData(search).TaskMonitor();
            taxableChart.DataSource = data;


            setTaxableName(data);

        }
        /// <summary>
        /// Loads the non-taxable pie and puts its total in the series title.
        /// </summary>
        private async Task GetChartNonTaxableData(LeaseFDM.Search search)
        {
            try
            {
                IList<RealEstateUnitVO> data = await _fdm.GetChartNonTaxableData(search).TaskMonitor();
                nonTaxableChart.DataSource = data;
                setnonTaxableName(data);

            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        /// <summary>
        /// Loads the unit-status pie; its slices are bound to StatusDescription and Number.
        /// </summary>
        private async Task GetChartLeasesStatusData(LeaseFDM.Search search)
        {
            try
            {
                IList<RealEstateUnitVO> data = await _fdm.GetChartLeasesStatusData(search).TaskMonitor();
                chartLeasesStatus.DataSource = data;

                setUnitsName(data);
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }

        }


        /// <summary>
        /// Rebuilds the collection chart as four bar series over the same data, one each for lease
        /// total, collected, not collected and returned cheques.
        /// </summary>
        private async Task GetChartLeasesCollectionData(LeaseFDM.Search search)
        {
            try
            {
                IList<LeaseReportVO> data = await _fdm.GetChartLeasesCollectionData(search).TaskMonitor();
                // Without this, every refresh would add four more series to the ones already
                // there.
                chartLeasesCollection.Series.Clear();
                Series seriesAmount = new Series(Data.CommonMethods.HelperName.LeasesAmount, ViewType.Bar);
                seriesAmount.DataSource = data;
                // Qualitative scale: months are plotted as text categories in the order they
                // appear in the data, not as dates.
                seriesAmount.ArgumentScaleType = ScaleType.Qualitative;
                seriesAmount.ArgumentDataMember = "Month";
                seriesAmount.ValueScaleType = ScaleType.Numerical;
                // Value member names must match LeaseReportVO property names exactly; a wrong name
                // only shows up when the chart runs.
                seriesAmount.ValueDataMembers.AddRange(new string[] { "LeaseTotalIncludingTax" });
                seriesAmount.SetBarLabel(BarSeriesLabelPosition.Top);
                // All four series share AppHelper's label pattern so their numbers are formatted
                // the same way.
                seriesAmount.Label.TextPattern = AppHelper.BarChart_FractionDigitHideZeroShowNegative;

                this.chartLeasesCollection.Series.Add(seriesAmount);

                //add chart of collected Amount
                Series seriesCollected = new Series(Data.CommonMethods.HelperName.Collected, ViewType.Bar);
                seriesCollected.DataSource = data;
                seriesCollected.ArgumentScaleType = ScaleType.Qualitative;
                seriesCollected.ArgumentDataMember = "Month";
                seriesCollected.ValueScaleType = ScaleType.Numerical;
                seriesCollected.ValueDataMembers.AddRange(new string[] { "CollectedTotal" });
                seriesCollected.SetBarLabel(BarSeriesLabelPosition.Top);
                seriesCollected.Label.TextPattern = AppHelper.BarChart_FractionDigitHideZeroShowNegative;
                this.chartLeasesCollection.Series.Add(seriesCollected);

                //add chart of un collected Amount
                Series seriesUnCollected = new Series(Data.CommonMethods.HelperName.NotCollected, ViewType.Bar);
                seriesUnCollected.DataSource = data;
                seriesUnCollected.ArgumentScaleType = ScaleType.Qualitative;
                seriesUnCollected.ArgumentDataMember = "Month";
                seriesUnCollected.ValueScaleType = ScaleType.Numerical;
                seriesUnCollected.ValueDataMembers.AddRange(new string[] { "UnCollectedTotal" });
                seriesUnCollected.SetBarLabel(BarSeriesLabelPosition.Top);
                seriesUnCollected.Label.TextPattern = AppHelper.BarChart_FractionDigitHideZeroShowNegative;
                this.chartLeasesCollection.Series.Add(seriesUnCollected);

                //add chart of Returned Cheque Amount
                Series seriesReturnedCheque = new Series(Data.CommonMethods.HelperName.ReturnedChequeAmount, ViewType.Bar);
                seriesReturnedCheque.DataSource = data;
                seriesReturnedCheque.ArgumentScaleType = ScaleType.Qualitative;
                seriesReturnedCheque.ArgumentDataMember = "Month";
                seriesReturnedCheque.ValueScaleType = ScaleType.Numerical;
                seriesReturnedCheque.ValueDataMembers.AddRange(new string[] { "ReturnedChequeAmount" });
                seriesReturnedCheque.SetBarLabel(BarSeriesLabelPosition.Top);
                seriesReturnedCheque.Label.TextPattern = AppHelper.BarChart_FractionDigitHideZeroShowNegative;
                this.chartLeasesCollection.Series.Add(seriesReturnedCheque);


                this.chartLeasesCollection.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                ((DevExpress.XtraCharts.BarSeriesLabel)this.chartLeasesCollection.SeriesTemplate.Label).Position = DevExpress.XtraCharts.BarSeriesLabelPosition.Center;
                // The checkbox markers let the user hide and show single series from the legend.
                chartLeasesCollection.Legend.MarkerMode = LegendMarkerMode.CheckBox;
                chartLeasesCollection.Legend.Direction = LegendDirection.LeftToRight;
                chartLeasesCollection.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                chartLeasesCollection.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        /// <summary>
        /// Builds the series title of the taxable pie, shown with the Commercial caption; the other
        /// set*Name methods follow the same steps.
        /// </summary>
        private void setTaxableName(IList<RealEstateUnitVO> taxable)
        {
            PieSeriesView pieView3 = (PieSeriesView)taxableChart.Series[0].View;
            // The title is created once on the first load and reused after, so refreshes never
            // stack up titles.
            if (pieView3.Titles.Count == 0)
            {
                pieView3.Titles.Add(new SeriesTitle());
            }

            // Sum of Number over the list: items of 4, 7 and 1 give "Commercial: 12"; an empty
            // list gives 0, and a null list makes Sum throw, which the caller's catch reports.
            int total = taxable.Sum(o => o.Number);
            pieView3.Titles[0].Text = $@"{HelperName.Commercial}: {total}";
        }
        /// <summary>
        /// Title for the lease-expiry pie: the LeaseExpired caption plus the sum of Number.
        /// </summary>
        private void setLeaseExpiredName(IList<RealEstateUnitVO> leaseExpired)
        {
            PieSeriesView pieView2 = (PieSeriesView)chartLeaseExpired.Series[0].View;
            if (pieView2.Titles.Count == 0)
            {
                pieView2.Titles.Add(new SeriesTitle());
            }
            int total = leaseExpired.Sum(o => o.Number);
            pieView2.Titles[0].Text = $@"{HelperName.LeaseExpired}: {total}";
        }

        /// <summary>
        /// Title for the non-taxable pie, shown with the Residential caption.
        /// </summary>
        private void setnonTaxableName(IList<RealEstateUnitVO> nonTaxable)
        {
            PieSeriesView pieView = (PieSeriesView)nonTaxableChart.Series[0].View;
            if (pieView.Titles.Count == 0)
            {
                pieView.Titles.Add(new SeriesTitle());
            }
            int total = nonTaxable.Sum(o => o.Number);
            pieView.Titles[0].Text = $@"{HelperName.Residential}: {total}";
        }
        /// <summary>
        /// Title for the unit-status pie; its Indent is set to 0, unlike the others.
        /// </summary>
        private void setUnitsName(IList<RealEstateUnitVO> units)
        {
            PieSeriesView pieView = (PieSeriesView)chartLeasesStatus.Series[0].View;
            if (pieView.Titles.Count == 0)
            {
                pieView.Titles.Add(new SeriesTitle());
            }
            int total = units.Sum(o => o.Number);
            pieView.Titles[0].Text = $@"{HelperName.UnitsStatus}: {total}";
            pieView.Titles[0].Indent = 0;
        }
        /// <summary>
        /// Opens the branch search as a modal dialog and reads the choice from AppHelper.Obj after
        /// it closes.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(Data.VO.Commons.SearchKinds.ServerBranch).ShowDialog();
            // If AppHelper.Obj is not a BranchVO, the filter and the box text stay as they were;
            // the new branch takes effect at the next Refresh, not right away.
            if (AppHelper.Obj is BranchVO)
            {
                _search.Branch = AppHelper.Obj as BranchVO;
                stbBranch.Text = _search.Branch.Name;
            }
        }

        /// <summary>
        /// Runs a new search with the current filters; dgSearch reports its own errors.
        /// </summary>
        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            await dgSearch();
        }

        private void frmDashboardRealestate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves under the same key that the Load handler restores, so hidden or moved chart
            // items stay that way in the next session.
            AppHelper.SaveLayoutToXml(dataLayoutControl1, this.Name);
        }



        /// <summary>
        /// Puts the charts into one composite print document and opens a preview.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks print support through chartLeases only and shows an error instead of
                // building the document.
                if (!this.chartLeases.IsPrintingAvailable)
                {
                    MessageBox.Show("The 'DevExpress.XtraPrinting.v7.2.dll' is not found", "Error");
                    return;
                }
                List<ChartControl> lstControls = new List<ChartControl>();

                // Five charts are printed; chartLeases is not in this list.
                lstControls.Add(chartLeasesCollection);
                lstControls.Add(chartLeasesStatus);
                lstControls.Add(nonTaxableChart);
                lstControls.Add(taxableChart);
                lstControls.Add(chartLeaseExpired);

                CompositeLink composite = new CompositeLink(new PrintingSystem());
                foreach (var item in lstControls)
                {
                    // A chart whose layout item was hidden at every refresh never got a DataSource
                    // and is left out of the printout.
                    if (item.DataSource != null)
                    {
                        PrintableComponentLink pcLink = new PrintableComponentLink() { Component = item };

                        if (pcLink != null)
                        {
                            composite.Links.Add(pcLink);
                        }
                    }

                }
                 // Paper size is set on the composite, so every chart page is A4.
                 composite.PaperKind = DXPaperKind.A4;
                 composite.CreateDocument();
                composite.ShowPreviewDialog();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }
    }
}
