// Stand-in for Microsoft.Web.WebView2 (not the vendor's code): the outcome of a navigation.
namespace Microsoft.Web.WebView2.Core;

public class CoreWebView2NavigationCompletedEventArgs : EventArgs
{
    internal CoreWebView2NavigationCompletedEventArgs(bool isSuccess)
    {
        IsSuccess = isSuccess;
    }

    public bool IsSuccess { get; }
}
