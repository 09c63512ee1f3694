// Stand-in for DevExpress (not the vendor's code), written for this project: the element of an alert that was clicked.
namespace DevExpress.XtraBars.Alerter;

public class AlertHtmlElementMouseEventArgs : EventArgs
{
    public AlertHtmlElementMouseEventArgs(AlertForm form, string elementId)
    {
        HtmlPopup = form;
        Element = new AlertHtmlElement(elementId);
    }

    public AlertForm HtmlPopup { get; }

    public AlertHtmlElement Element { get; }
}
