// Stand-in for DevExpress (not the vendor's code), written for this project: an element of an alert, known by its id.
namespace DevExpress.XtraBars.Alerter;

public class AlertHtmlElement
{
    public AlertHtmlElement(string id)
    {
        Id = id;
    }

    public string Id { get; }
}
