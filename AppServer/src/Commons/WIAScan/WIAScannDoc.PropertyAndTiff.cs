namespace AppServer.Commons.WIAScan;

public partial class WIAScannDoc
{
    /// <summary>
    /// Sets one scanner property, named by its WIA property id.
    /// </summary>
    private static void SetWIAProperty(WIA.IProperties properties, object propName, object propValue)
    {
        WIA.Property property = properties.get_Item(ref propName);
        property.set_Value(ref propValue);
    }

    /// <summary>
    /// Writes the scanned image, replacing a file of the same name.
    /// </summary>
    private static void SaveImageToTiff(WIA.ImageFile image, string fileName)
    {
        if (File.Exists(fileName))
            File.Delete(fileName);
        image.SaveFile(fileName);
    }
}
