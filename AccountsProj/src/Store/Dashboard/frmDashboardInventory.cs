/*
 * Shows an inventory dashboard of three pie charts over a date range. On load the range is set to
 * one month before and after now, the saved layout is restored, each chart gets its title and a
 * pie series, and the data for the range is fetched and bound. Refresh fetches again with whatever
 * dates are in the editors and rebinds. Closing saves the layout under the form's Name, the same
 * key load restores from. The fetched list is read by position: delivery notes, goods receipt
 * notes, then item movements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.CommonMethods;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using FDM.Store;

namespace AccountsProj.Store.Dashboard
{
    public partial class frmDashboardInventory : AppFormBase
    {
        /// <summary>
        /// One instance serves both the first load and every refresh.
        /// </summary>
        private InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Holds the latest fetch result and is replaced on each fetch; positions 0, 1 and 2 feed
        /// the three charts in that order.
        /// </summary>
        private ArrayList _arrayListInventory;
        public frmDashboardInventory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An async void handler cannot pass exceptions to a caller, so any failure in setup or in
        /// the awaited fetch is caught here and shown.
        /// </summary>
        private async void frmDashboardInventory_Load(object sender, EventArgs e)
        {
            try
            {
                // Example: opened at noon on 15 March, the range runs from noon on 15 February to
                // noon on 15 April, since Now includes the time of day.
                dtFrom.DateTime = System.DateTime.Now.AddMonths(-1);
                dtToDate.DateTime = System.DateTime.Now.AddMonths(1);

                navBarControl1.OptionsNavPane.NavPaneState = NavPaneState.Collapsed;

                AppHelper.RestoreLayoutFromXml(layoutControl1, Name);

                await InitializeCharts();

            }
            catch (System.Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Each chart gets its title and series before any data is bound, so the series can read
        /// the argument and value fields from the bound list. Running this twice would add a second
        /// title and series to each chart.
        /// </summary>
        private async Task InitializeCharts()
        {
            SetChartsettings(ref chartDeliveryNoteByConvertStatus, HelperName.DeliveryNotes);
            CommonPieChart(ref chartDeliveryNoteByConvertStatus, "ConvertDescrption",
                "TotalRecords");

            SetChartsettings(ref chartGoodsReceiptNoteByConvertStatus, HelperName.GoodsReceiptNote);
            CommonPieChart(ref chartGoodsReceiptNoteByConvertStatus, "ConvertDescrption", "TotalRecords");

            SetChartsettings(ref chartItemMostProfit, "**MostProfit**");
            CommonPieChart(ref chartItemMostProfit, "Name",
                "Price3");


            await SetChartsData();
        }

        private async Task SetChartsData()
        {
            // The result must have at least three entries; a shorter list throws on indexing, and
            // the exception reaches the calling handler.
            _arrayListInventory = await _fdm.GetInventoryBy(dtFrom.DateTime, dtToDate.DateTime);
            var index = 0;

            // The as cast yields null when an entry is not of the expected list type, and the
            // chart then keeps its previous DataSource.
            var listDeliverNote = _arrayListInventory[index++] as IList<Data.VO.Store.InvoiceVO>;
            if (listDeliverNote != null)
            {
                chartDeliveryNoteByConvertStatus.DataSource = listDeliverNote;
            }

            var listGoodsReceiptNote = _arrayListInventory[index++] as IList<Data.VO.Store.InvoiceVO>;
            if (listGoodsReceiptNote != null)
            {
                chartGoodsReceiptNoteByConvertStatus.DataSource = listGoodsReceiptNote;
            }

            var listInvoiceItemMovementVo = _arrayListInventory[index++] as IList<Data.VO.Store.InvoiceItemMovementVO>;
            if (listInvoiceItemMovementVo != null)
            {
                chartItemMostProfit.DataSource = listInvoiceItemMovementVo;
            }
        }

        /// <summary>
        /// The argument field names each slice and the value field sets its size; both must match
        /// property names of the bound items.
        /// </summary>
        private void CommonPieChart(ref DevExpress.XtraCharts.ChartControl chart, string argumentDataMember, string valueDataMembers)
        {
            var series1 = new Series(HelperName.Type, ViewType.Pie);
            series1.ArgumentDataMember = argumentDataMember;
            series1.ValueDataMembersSerializable = valueDataMembers;

            // Example: slices of 30 and 10 label the first as "name: 75% C(30)": {VP:P0} is the
            // share of the total with no decimals, {V:.##} the raw value with up to two decimals.
            series1.Label.TextPattern = "{A}: {VP:P0} C({V:.##})";
            series1.Label.Font = new Font("Arial", 10, FontStyle.Bold);
            series1.LegendTextPattern = "{A}: {VP:P0} C({V:.##})";

            ((PieSeriesLabel)series1.Label).Position = PieSeriesLabelPosition.TwoColumns;
            ((PieSeriesLabel)series1.Label).ResolveOverlappingMode = ResolveOverlappingMode.Default;

            chart.Series.Add(series1);
            // This overrides the CheckBox markers that SetChartsettings sets, so SetChartsettings
            // must run first.
            chart.Legend.MarkerMode = LegendMarkerMode.None;
        }

        private void SetChartsettings(ref DevExpress.XtraCharts.ChartControl chart, string chartTitle = "")
        {
            chart.Legend.Direction = LegendDirection.LeftToRight;
            chart.Legend.MarkerMode = LegendMarkerMode.CheckBox;
            chart.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            chart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;

            var title = new DevExpress.XtraCharts.ChartTitle
            {
                Text = chartTitle
            };

            title.Font = new Font("Arial", 12, FontStyle.Bold);
            chart.Titles.Add(title);

            // With this mode each refresh that changes the data replays the chart animation.
            chart.AnimationStartMode = ChartAnimationMode.OnDataChanged;
        }

        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                await SetChartsData();
            }
            catch (System.Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        private void frmDashboardInventory_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved under the same Name that the Load handler restores from.
            AppHelper.SaveLayoutToXml(layoutControl1, Name);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the whole layout control, the navigation pane included.
                AppHelper.ShowPrintDefault(layoutControl1);
            }
            catch (System.Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        // Show the XtraLayoutControl print preview.
        private void ShowLayoutControlPreview(LayoutControl layout)
        {
            // Check whether XtraLayoutControl provides access to the print preview functionality.
            if (!layout.IsPrintingAvailable)
            {
                throw new Exception("The 'DevExpress.XtraPrinting' library is not found");
            }
            // Invoke Print Preview for the layout control.
            layout.ShowPrintPreview();
        }

        private void PrintLayoutControl(LayoutControl layout)
        {
            // Check whether XtraLayoutControl provides access to the printing functionality.
            if (!layout.IsPrintingAvailable)
            {
                throw new Exception("The 'DevExpress.XtraPrinting' library is not found");
            }

            // Print the layout control.
            layout.Print();
        }

        /// <summary>
        /// Builds a report chart from an on-screen chart's data source and series, copying its
        /// position but using a fixed 600 by 350 size.
        /// </summary>
        XRChart getCRChart(ChartControl chart)
        {
            var report=new XRChart();
            report.DataSource=chart.DataSource;
            report.LocationF=(PointF)chart.Location;
            report.WidthF=600;
            report.HeightF = 350;

            foreach (var s in chart.Series)
            {
                report.Series.Add((Series)s);
            }

            return report;
        }
    }
}
