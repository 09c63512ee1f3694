using System.Drawing;
using System.Drawing.Imaging;

namespace FDM.Accounts;

/// <summary>Turns a picture from a screen into the bytes an entity stores.</summary>
internal static class ImageBytes
{
    public static byte[] From(Image image, ImageFormat format = null)
    {
        if (image == null)
            return null;
        using var stream = new MemoryStream();
        image.Save(stream, format ?? ImageFormat.Png);
        return stream.ToArray();
    }
}
