/*
 * Charts the balance of each first-level account between two dates as a bar chart. Load sets the
 * range from the start of the current year to today, sets up the chart's title and legend once,
 * then calls setChartsData. The Refresh button calls setChartsData again with whatever dates are
 * chosen at that moment. Each call fetches trial-balance rows from _fdm and rebuilds the chart's
 * single series from them.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.CommonMethods;
using Data.VO.Accounts;
using DevExpress.XtraCharts;
using FDM.Accounts;

namespace AccountsProj.Accounts.Dashboard;

/// <summary>The balances of the main (first level) accounts over the chosen dates, as a bar chart.</summary>
public partial class frmDashboardAccounts : AppFormBase
{
    private TeacherFDM _fdm = new TeacherFDM();

    public frmDashboardAccounts()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The title and legend are set here rather than in setChartsData, so a refresh never adds a
    /// second title. Any error in setup or loading is shown to the user rather than thrown out of
    /// this async void handler.
    /// </summary>
    private async void frmDashboardAccounts_Load(object sender, EventArgs e)
    {
        try
        {
            dtFrom.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            dtToDate.DateTime = DateTime.Today;
            ChartAccounts.Titles.Add(new ChartTitle { Text = HelperName.BalanceCaption });
            ChartAccounts.Legend.MarkerMode = LegendMarkerMode.CheckBox;
            ChartAccounts.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            ChartAccounts.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            await setChartsData();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private async Task setChartsData()
    {
        // .Date drops the time part, so both ends of the range are whole days.
        var rows = await _fdm.GetTrialBalanceBy(new TeacherFDM.Search
        {
            From = dtFrom.DateTime.Date,
            To = dtToDate.DateTime.Date,
            ShowParent = true,
            TreeLevel = 1,
        });
        // Clearing first makes a refresh replace the series instead of adding another beside it.
        ChartAccounts.Series.Clear();
        var series = new Series(HelperName.BalanceCaption, ViewType.Bar);
        series.DataSource = rows;
        // Qualitative arguments give each account name its own bar: LocalName labels the bar and
        // Balance sets its height.
        series.ArgumentScaleType = ScaleType.Qualitative;
        series.ArgumentDataMember = nameof(TrialBalanceVO.LocalName);
        series.ValueScaleType = ScaleType.Numerical;
        series.ValueDataMembers.AddRange(new string[] { nameof(TrialBalanceVO.Balance) });
        series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
        series.Label.TextPattern = AppHelper.BarChart_FractionDigitHideZeroShowNegative;
        ChartAccounts.Series.Add(series);
        ChartAccounts.RefreshData();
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
