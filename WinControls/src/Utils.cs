/*
 * Reports design mode by testing whether the current process name, upper-cased, equals DEVENV.
 */
using System;
using System.Diagnostics;

namespace WinControls
{
    public static class Utils
    {
        public static bool IsDesignMode()
        {
            return Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV");
        }
    }
}
