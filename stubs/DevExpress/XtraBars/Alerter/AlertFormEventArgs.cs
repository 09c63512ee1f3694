// Stand-in for DevExpress (not the vendor's code), written for this project: the alert window about to be shown.
namespace DevExpress.XtraBars.Alerter;

using System.ComponentModel;

public class AlertFormEventArgs : CancelEventArgs
{
    public AlertFormEventArgs(AlertForm form, AlertInfo info)
    {
        AlertForm = form;
        Info = info;
    }

    public AlertForm AlertForm { get; }

    public AlertInfo Info { get; }

    /// <summary>The window itself, through which a handler sets the data it shows.</summary>
    public AlertForm HtmlPopup => AlertForm;
}
