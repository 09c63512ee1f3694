/*
 * Charts the orders of a chosen period by status and by order type. Load sets the period to the
 * last month up to today and titles both charts. Load and the Refresh button both call
 * setChartsData, which fetches the orders once and passes two groupings from figuresBy to setBars.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.CommonMethods;
using Data.VO.Store;
using DevExpress.XtraCharts;
using FDM.Store;

namespace AccountsProj.Orders.Reports;

/// <summary>The orders of a period: their count and net total per status and per order type.</summary>
public partial class frmDashboardOrders : AppFormBase
{
    /// <summary>One bar of a chart: a group of orders, how many and their local net total.</summary>
    public class Figure
    {
        public string Name { get; set; }
        public int TotalRecords { get; set; }
        public decimal LocalTotal { get; set; }
    }

    private readonly OrderFDM _fdm = new OrderFDM();

    public frmDashboardOrders()
    {
        InitializeComponent();
    }

    private async void frmDashboardOrders_Load(object sender, EventArgs e)
    {
        try
        {
            dtFrom.DateTime = DateTime.Today.AddMonths(-1);
            dtToDate.DateTime = DateTime.Today;
            chartByStatus.Titles.Add(new ChartTitle { Text = HelperName.Status });
            chartByOrderType.Titles.Add(new ChartTitle { Text = HelperName.Type });
            await setChartsData();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private async Task setChartsData()
    {
        // Only the date parts of both pickers are sent.
        var orders = await _fdm.GetOrderListBy(new OrderFDM.Search { From = dtFrom.DateTime.Date, To = dtToDate.DateTime.Date });
        setBars(chartByStatus, figuresBy(orders, o => o.Status.ToString()));
        setBars(chartByOrderType, figuresBy(orders, o => o.OrderType.ToString()));
    }

    /// <summary>
    /// Groups the orders by key, counting them and summing net totals times CurrencyEquivalent,
    /// with zero treated as 1. For example, net 100 adds 100 at rate 0 and 375 at rate 3.75. Groups
    /// are sorted by name.
    /// </summary>
    private static IList<Figure> figuresBy(IList<OrderVO> orders, Func<OrderVO, string> key) =>
        orders.GroupBy(key)
            .Select(g => new Figure
            {
                Name = g.Key,
                TotalRecords = g.Count(),
                LocalTotal = g.Sum(o => o.OrderTotalNet * (o.CurrencyEquivalent == 0 ? 1 : o.CurrencyEquivalent)),
            })
            .OrderBy(o => o.Name)
            .ToList();

    private static void setBars(ChartControl chart, IList<Figure> figures)
    {
        // Old series are cleared first, so each refresh replaces the bars instead of adding
        // another series.
        chart.Series.Clear();
        var series = new Series(HelperName.Total, ViewType.Bar)
        {
            DataSource = figures,
            ArgumentScaleType = ScaleType.Qualitative,
            ArgumentDataMember = nameof(Figure.Name),
            ValueScaleType = ScaleType.Numerical,
        };
        // Bar heights come from LocalTotal, one bar per Figure name.
        series.ValueDataMembers.AddRange(new[] { nameof(Figure.LocalTotal) });
        chart.Series.Add(series);
        chart.DataSource = figures;
        chart.RefreshData();
    }

    /// <summary>
    /// This async void handler must catch errors from the fetch itself, since nothing awaits it.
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
}
