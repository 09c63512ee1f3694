/*
 * Decides whether the machine can use DirectX 9 rendering by running checks in order. It checks
 * the OS major version, then the screen colour depth, then whether a Direct3D 9 object can be
 * created. Outside remote sessions, it also checks whether a form can produce a Graphics object.
 * The first check that fails returns false.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AppMain.Commons
{
    class DirectXSupport
    {
        [DllImport("d3d9.dll")]
        static extern IntPtr Direct3DCreate9(uint SDKVersion);

        [DllImport("user32.dll")]
        static extern IntPtr GetDC(IntPtr hWnd);

        const int BITSPIXEL = 12;
        const int PLANES = 14;

        [DllImport("gdi32.dll")]
        static extern int GetDeviceCaps(IntPtr hdc, int nIndex);
        [DllImport("user32.dll")]
        static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        public static bool IsDirectXSupported()
        {
            // Check Os Version (Vista +)
            if (Environment.OSVersion.Version.Major < 6)
            {
                return false;
            }

            // Check Color Depth
            IntPtr hDc = GetDC(IntPtr.Zero);
            // Bits per pixel times planes gives the total colour depth of the screen DC. For
            // example, 32 bits with 1 plane gives 32, which passes the 16 minimum, while 8 × 1
            // gives 8 and fails.
            int bp = DirectXSupport.GetDeviceCaps(hDc, BITSPIXEL);
            int planes = DirectXSupport.GetDeviceCaps(hDc, PLANES);
            int d = bp * planes;
            // The DC is released before the depth test, so it is returned on both outcomes.
            ReleaseDC(IntPtr.Zero, hDc);
            if (d < 16)
            {
                return false;
            }

            // Check DirectX 9 Driver Support
            const uint SDKVersion = 32; // DirectX 9 v9.0c (32)
            // A zero pointer means no Direct3D 9 object could be created, which is treated as no
            // driver support. Otherwise the COM reference is released right after.
            IntPtr d9 = Direct3DCreate9(SDKVersion);
            if (d9 == System.IntPtr.Zero)
            {
                return false;
            }

            // release temporary DirectX 9 interface
            Marshal.Release(d9);

            // Outside RDP or TerminalServices check that rendering is available
            if (SystemInformation.TerminalServerSession == false)
            {
                // Check for CreateGraphics property (sign that rendering is working)
                try
                {
                    // Creates a throwaway form and a Graphics from it as a rendering probe. Any
                    // exception here is treated as unsupported rather than propagated.
                    using (Form f = new Form())
                    {
                        using (Graphics g = f.CreateGraphics())
                        {
                            if (g.GetType().GetProperty("PixelOffsetMode") == null)
                                return false;
                        }
                    }
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }
    }
}
