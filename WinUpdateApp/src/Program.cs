/*
 * Starts the Windows Forms application and runs frmWinUpdate as its main window.
 */
using System;
using System.Windows.Forms;

namespace WinUpdateApp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmWinUpdate());
        }
    }
}
