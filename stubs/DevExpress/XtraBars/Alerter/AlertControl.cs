// Stand-in for DevExpress (not the vendor's code), written for this project: shows small alert windows at the bottom-right corner of the screen.
namespace DevExpress.XtraBars.Alerter;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

public class AlertControl : Component
{
    public AlertControl()
    {
    }

    public AlertControl(IContainer container)
    {
        container.Add(this);
    }

    /// <summary>Raised before an alert window is shown; the handler may set its data.</summary>
    public event AlertFormEventHandler? BeforeFormShow;

    /// <summary>Raised when an element of an HTML alert (a pin or close image) is clicked.</summary>
    public event AlertHtmlElementMouseEventHandler? HtmlElementMouseClick;

    public AlertFormShowingEffect FormShowingEffect { get; set; } = AlertFormShowingEffect.FadeIn;

    public AlertFormDisplaySpeed FormDisplaySpeed { get; set; } = AlertFormDisplaySpeed.Moderate;

    /// <summary>When true the alert stays while the pointer is over it, and shows its hot-tracked text.</summary>
    public bool AllowHotTrack { get; set; } = true;

    public AppearanceObject AppearanceHotTrackedText { get; } = new();

    /// <summary>How long an alert stays, in milliseconds.</summary>
    public int AutoFormDelay { get; set; } = 7000;

    /// <summary>When true the window grows to fit long text.</summary>
    public bool AutoHeight { get; set; }

    /// <summary>Images an HTML template names by key.</summary>
    public SvgImageCollection? HtmlImages { get; set; }

    public DevExpress.Utils.Html.HtmlTemplateCollection HtmlTemplates { get; } = new();

    public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new();

    public void Show(Form? owner, string caption, string text, Image? image) => Show(owner, new AlertInfo(caption, text, image));

    public void Show(Form? owner, string caption, string text, string hotTrackedText, Image? image) =>
        Show(owner, new AlertInfo(caption, text, hotTrackedText, image));

    public void Show(Form? owner, AlertInfo info)
    {
        var form = new AlertForm(this, info);
        var args = new AlertFormEventArgs(form, info);
        BeforeFormShow?.Invoke(this, args);
        if (!args.Cancel)
            form.ShowAlert(owner);
    }

    internal void RaiseHtmlElementMouseClick(AlertForm form, string elementId) =>
        HtmlElementMouseClick?.Invoke(this, new AlertHtmlElementMouseEventArgs(form, elementId));
}
