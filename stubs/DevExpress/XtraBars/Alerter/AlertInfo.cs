// Stand-in for DevExpress (not the vendor's code), written for this project: what one alert window shows.
namespace DevExpress.XtraBars.Alerter;

using System.Drawing;

public class AlertInfo
{
    public AlertInfo(string caption, string text, string? hotTrackedText = null, Image? image = null)
    {
        Caption = caption;
        Text = text;
        HotTrackedText = hotTrackedText;
        Image = image;
    }

    public AlertInfo(string caption, string text, Image? image) : this(caption, text, null, image)
    {
    }

    public string Caption { get; set; }

    public string Text { get; set; }

    public string? HotTrackedText { get; set; }

    public Image? Image { get; set; }
}
