/*
 * Charts the invoices of a period twice, grouped once by kind and once by payment status. Load
 * sets a default period and the chart titles, then both Load and the Refresh button run
 * setChartsData, which fetches the invoices once and passes each grouping to setBars. Each chart's
 * series is rebuilt on every call.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.CommonMethods;
using Data.VO.Store;
using DevExpress.XtraCharts;
using FDM.Store;
using System.Windows.Forms;

namespace AccountsProj.Store.Dashboard;

/// <summary>The invoices of a period: their count and net total per kind and per payment status.</summary>
public partial class frmDashboardInvoices : AppFormBase
{
    /// <summary>One bar of a chart: a group of invoices, how many and their local net total.</summary>
    public class Figure
    {
        public string Name { get; set; }
        public int TotalRecords { get; set; }
        public decimal LocalTotal { get; set; }
    }

    private readonly InvoiceFDM _fdm = new InvoiceFDM();

    public frmDashboardInvoices()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The titles are added only here, so refreshing never stacks extra titles; the default period
    /// runs from one month before today to today.
    /// </summary>
    private async void frmDashboardInvoices_Load(object sender, EventArgs e)
    {
        try
        {
            dtFrom.DateTime = DateTime.Today.AddMonths(-1);
            dtToDate.DateTime = DateTime.Today;
            chartByKind.Titles.Add(new ChartTitle { Text = HelperName.Kind });
            chartByPaymentStatus.Titles.Add(new ChartTitle { Text = HelperName.Status });
            await setChartsData();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>
    /// Both dates are read at call time, so Refresh picks up an edited period, and both charts come
    /// from the same fetched list.
    /// </summary>
    private async Task setChartsData()
    {
        var invoices = await _fdm.GetInvoicesBySearch(new InvoiceFDM.Search { From = dtFrom.DateTime, To = dtToDate.DateTime });
        setBars(chartByKind, figuresBy(invoices, o => o.Kind.ToString()));
        setBars(chartByPaymentStatus, figuresBy(invoices, o => o.PaymentStatus.ToString()));
    }

    /// <summary>
    /// Groups by the key text, counts each group and sums net totals converted by the currency
    /// equivalent, where 0 counts as 1: nets of 100 at equivalent 0 and 100 at 1.5 give 250. Groups
    /// are sorted by name.
    /// </summary>
    private static IList<Figure> figuresBy(IList<InvoiceVO> invoices, Func<InvoiceVO, string> key) =>
        invoices.GroupBy(key)
            .Select(g => new Figure
            {
                Name = g.Key,
                TotalRecords = g.Count(),
                LocalTotal = g.Sum(o => o.InvoiceTotalNet * (o.CurrencyEquivalent == 0 ? 1 : o.CurrencyEquivalent)),
            })
            .OrderBy(o => o.Name)
            .ToList();

    /// <summary>
    /// Clearing first keeps each refresh to one series; only LocalTotal sets bar heights, while
    /// TotalRecords stays in the data source.
    /// </summary>
    private static void setBars(ChartControl chart, IList<Figure> figures)
    {
        chart.Series.Clear();
        var series = new Series(HelperName.Total, ViewType.Bar)
        {
            DataSource = figures,
            ArgumentScaleType = ScaleType.Qualitative,
            ArgumentDataMember = nameof(Figure.Name),
            ValueScaleType = ScaleType.Numerical,
        };
        series.ValueDataMembers.AddRange(new[] { nameof(Figure.LocalTotal) });
        chart.Series.Add(series);
        chart.DataSource = figures;
        chart.RefreshData();
    }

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
}
