// Stand-in for Microsoft.Web.WebView2 (not the vendor's code): the web view's core with no browser engine behind it.
namespace Microsoft.Web.WebView2.Core;

public class CoreWebView2
{
    public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

    public string Source { get; private set; } = string.Empty;

    /// <summary>
    /// Records the address; the navigation completes unsuccessfully since no page can be loaded.
    /// </summary>
    public void Navigate(string uri)
    {
        Source = uri ?? string.Empty;
        NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(false));
    }

    /// <summary>
    /// No page is ever loaded, so there is nothing to run a script in.
    /// </summary>
    public Task<string> ExecuteScriptAsync(string javaScript) =>
        Task.FromException<string>(new InvalidOperationException("The web view stand-in has no browser engine to run scripts."));
}
