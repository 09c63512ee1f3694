/*
 * Exposes small button bitmaps embedded in the assembly as static properties, each read by key
 * through one lazily created ResourceManager. BaseName finds the embedded resource ending in
 * ".XPButton.XPButtonImages.resources" so the manager's base name matches however the build named
 * it.
 */
using System.Drawing;
using System.Resources;

namespace WinControls.Icons.XPButton;

/// <summary>
/// Small button images, read from XPButtonImages.resx (blank placeholders).
/// </summary>
internal static class XPButtonImages
{
    /// <summary>
    /// Created on first access and kept for every later lookup.
    /// </summary>
    private static ResourceManager resourceManager;

    internal static ResourceManager ResourceManager
    {
        get { return resourceManager ??= new ResourceManager(BaseName(), typeof(XPButtonImages).Assembly); }
    }

    /// <summary>
    /// The embedded name is "WinControls.Icons.XPButton.XPButtonImages" when resources are named after their
    /// class, and carries the folder path (".src.") otherwise.
    /// </summary>
    private static string BaseName()
    {
        // With no matching embedded name, the default class-based name is used.
        string name = typeof(XPButtonImages).Assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(".XPButton.XPButtonImages.resources")) ?? "WinControls.Icons.XPButton.XPButtonImages.resources";
        // ResourceManager takes the base name without the ".resources" suffix, so it is cut off.
        return name.Substring(0, name.Length - ".resources".Length);
    }

    /// <summary>
    /// Each property asks the manager again on every access, using the current UI culture.
    /// </summary>
    internal static Bitmap First_16x16 => (Bitmap)ResourceManager.GetObject("First_16x16");
    internal static Bitmap Last_16x16 => (Bitmap)ResourceManager.GetObject("Last_16x16");
    internal static Bitmap Next_16x16 => (Bitmap)ResourceManager.GetObject("Next_16x16");
    internal static Bitmap OpenTemplate => (Bitmap)ResourceManager.GetObject("OpenTemplate");
    internal static Bitmap Prev_16x16 => (Bitmap)ResourceManager.GetObject("Prev_16x16");
    internal static Bitmap PrinterMaintenance_16 => (Bitmap)ResourceManager.GetObject("PrinterMaintenance_16");
    internal static Bitmap Template => (Bitmap)ResourceManager.GetObject("Template");
    internal static Bitmap save => (Bitmap)ResourceManager.GetObject("save");
}
