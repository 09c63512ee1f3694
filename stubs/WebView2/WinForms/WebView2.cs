// Stand-in for Microsoft.Web.WebView2 (not the vendor's code): a plain control with no browser engine.
// It shows the address it is sent to; a navigation ends at once, unsuccessfully, since no page can be loaded.
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms;

public class WebView2 : Control
{
    public WebView2()
    {
        CoreWebView2 = new CoreWebView2();
    }

    public CoreWebView2 CoreWebView2 { get; }

    /// <summary>
    /// Setting the address navigates to it.
    /// </summary>
    public Uri Source
    {
        get => CoreWebView2.Source.Length == 0 ? null : new Uri(CoreWebView2.Source);
        set
        {
            CoreWebView2.Navigate(value?.ToString() ?? string.Empty);
            Invalidate();
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        TextRenderer.DrawText(e.Graphics, CoreWebView2.Source, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
    }
}
