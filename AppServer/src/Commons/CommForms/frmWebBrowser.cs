using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace AppServer.Commons.CommForms;

/// <summary>
/// A window holding one web view, reused for every page sent to it.
/// </summary>
public class frmWebBrowser : Form
{
    private readonly WebView2 webView;

    public frmWebBrowser()
    {
        webView = new WebView2 { Dock = DockStyle.Fill };
        Controls.Add(webView);
        Size = new System.Drawing.Size(1000, 700);
        StartPosition = FormStartPosition.CenterScreen;
    }

    /// <summary>
    /// Runs with the web view before each navigation.
    /// </summary>
    public Action<WebView2> BeforNavigation { get; set; }

    public void Show(string url, string title)
    {
        Text = title;
        Show();
        NavigateToUrl(url);
    }

    public void NavigateToUrl(string url)
    {
        BeforNavigation?.Invoke(webView);
        webView.Source = new Uri(url);
    }
}
