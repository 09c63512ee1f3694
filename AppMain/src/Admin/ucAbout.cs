/*
 * Handles clicks on the about panel's link buttons, each handler opening one fixed web address in
 * the user's default browser. The designer part builds the navigation pane and subscribes these
 * handlers to their buttons' ElementClick events.
 */
using DevExpress.XtraBars.Navigation;
using System.Diagnostics;
using System.Windows.Forms;

namespace AppMain.Admin
{
    public partial class ucAbout : UserControl
    {
        public ucAbout()
        {
            // Must run first: it creates the pane and buttons and wires the handlers below, so
            // without it no click reaches them.
            InitializeComponent();
        }

        private void btnWebSite_ElementClick(object sender, NavElementEventArgs e)
        {
            // UseShellExecute = true hands the address to the shell, which opens the default
            // browser; otherwise Process.Start would try to run it as an executable.
            Process.Start(new ProcessStartInfo
            {
                FileName = "https://www.vendor.example",
                UseShellExecute = true
            });
        }

        private void btnYoutube_ElementClick(object sender, NavElementEventArgs e)
        {
            Process.Start(new ProcessStartInfo
            {
                FileName = "https://www.youtube.com/channel/VENDOR_CHANNEL_ID",
                UseShellExecute = true
            });
        }

        private void btnContactUs_ElementClick(object sender, NavElementEventArgs e)
        {
            Process.Start(new ProcessStartInfo
            {
                FileName = "https://www.vendor.example/support",
                UseShellExecute = true
            });
        }

        private void btnTwitter_ElementClick(object sender, NavElementEventArgs e)
        {
            Process.Start(new ProcessStartInfo
            {
                FileName = @"https://twitter.com/VendorErp",
                UseShellExecute = true
            });
        }
        private void btnFaceBook_ElementClick(object sender, NavElementEventArgs e)
        {
            Process.Start(new ProcessStartInfo
            {
                FileName = "https://www.facebook.com/vendor.erp",
                UseShellExecute = true
            });
        }
    }
}
