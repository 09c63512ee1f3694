using System.Runtime.InteropServices;

namespace AppServer.BaseForm;

/// <summary>
/// A block of unmanaged memory, freed when disposed.
/// </summary>
public sealed class SafeHGlobal : SafeHandle
{
    public SafeHGlobal(int size) : base(IntPtr.Zero, true)
    {
        SetHandle(Marshal.AllocHGlobal(size));
    }

    public override bool IsInvalid => handle == IntPtr.Zero;

    protected override bool ReleaseHandle()
    {
        Marshal.FreeHGlobal(handle);
        return true;
    }
}
