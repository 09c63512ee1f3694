// Stand-in for DevExpress (not the vendor's code), written for this project: handler of ChartControl.CustomDrawSeriesPoint.
namespace DevExpress.XtraCharts;

public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);
