using System.Drawing;
using System.Resources;

namespace WinControls.Icons;

/// <summary>
/// Toolbar images, read from Images.resx (blank placeholders).
/// </summary>
internal static class Images
{
    private static ResourceManager resourceManager;

    internal static ResourceManager ResourceManager
    {
        get { return resourceManager ??= new ResourceManager(BaseName(), typeof(Images).Assembly); }
    }

    /// <summary>
    /// The embedded name is "WinControls.Icons.Images" when resources are named after their
    /// class, and carries the folder path (".src.") otherwise.
    /// </summary>
    private static string BaseName()
    {
        string name = typeof(Images).Assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(".Icons.Images.resources")) ?? "WinControls.Icons.Images.resources";
        return name.Substring(0, name.Length - ".resources".Length);
    }

    internal static Bitmap Add => (Bitmap)ResourceManager.GetObject("Add");
    internal static Bitmap Calendar_16x16 => (Bitmap)ResourceManager.GetObject("Calendar_16x16");
    internal static Bitmap Close => (Bitmap)ResourceManager.GetObject("Close");
    internal static Bitmap Delete => (Bitmap)ResourceManager.GetObject("Delete");
    internal static Bitmap Edit => (Bitmap)ResourceManager.GetObject("Edit");
    internal static Bitmap Printer => (Bitmap)ResourceManager.GetObject("Printer");
    internal static Bitmap Refresh => (Bitmap)ResourceManager.GetObject("Refresh");
    internal static Bitmap save_32 => (Bitmap)ResourceManager.GetObject("save_32");
}
