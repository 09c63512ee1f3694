// Stand-in for DevExpress (not the vendor's code), written for this project: handler of AlertControl.HtmlElementMouseClick.
namespace DevExpress.XtraBars.Alerter;

public delegate void AlertHtmlElementMouseEventHandler(object sender, AlertHtmlElementMouseEventArgs e);
