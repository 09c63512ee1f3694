namespace Settings.Properties;

/// <summary>Strongly typed access to Properties/Resources.resx.</summary>
internal class Resources
{
    private static System.Resources.ResourceManager resourceMan;

    internal static System.Resources.ResourceManager ResourceManager =>
        resourceMan ??= new System.Resources.ResourceManager("Settings.Properties.Resources", typeof(Resources).Assembly);

    internal static System.Globalization.CultureInfo Culture { get; set; }

    internal static System.Drawing.Bitmap close16 => (System.Drawing.Bitmap)ResourceManager.GetObject("close16", Culture);

    internal static System.Drawing.Bitmap Save_32x32 => (System.Drawing.Bitmap)ResourceManager.GetObject("Save_32x32", Culture);
}
