/*
 * Hooks a WebView2's completed navigations so that, after each successful load, a script clicks
 * the page's send button, found by its icon.
 */
using AppServer.AppCode;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Threading.Tasks;

namespace AppServer.Commons.CommForms
{
    public class BrowserHelper
    {
        /// <summary>
        /// The control's CoreWebView2 must already be initialized, and the handler stays attached
        /// for every later navigation.
        /// </summary>
        public void OnNavigationCompleted_AutoClickWhatsAppSendButton(WebView2 webView)
        {
            webView.CoreWebView2.NavigationCompleted -= OnNavigationCompleted; // Event Registration Haye Qabli
            webView.CoreWebView2.NavigationCompleted += OnNavigationCompleted;
        }

        /// <summary>
        /// Being async void, it catches its own errors and passes them to AppHelper.ShowException.
        /// </summary>
        private async void OnNavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            CoreWebView2? coreWebView2 = sender as CoreWebView2;
            try
            {
                if (coreWebView2 is null)
                    return;

                // Failed navigations run no script.
                if (e.IsSuccess)
                {
                    await Task.Delay(7000); // Intezar Baray Load Shodan Khodkar

                    await coreWebView2.ExecuteScriptAsync(@"
                        document.querySelector('button span[data-icon=""wds-ic-send-filled""]').closest('button').click()
                ");
                }
            }
            catch (Exception ex)
            {
                await AppHelper.ShowException(ex);
            }
        }
    }
}
