// Stand-in for DevExpress (not the vendor's code), written for this project: gallery images by path, read from the DevExpress.Images folder beside the program (blank placeholders ship there); a missing one is a blank 16x16 image.

namespace DevExpress.Images;

using System.Drawing;

public class ImageResourceCache
{
    private readonly Dictionary<string, Image> _images = new(StringComparer.OrdinalIgnoreCase);

    public static ImageResourceCache Default { get; } = new();

    public Image GetImage(string path)
    {
        lock (_images)
        {
            if (_images.TryGetValue(path, out var cached))
                return cached;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DevExpress.Images", path.Replace('/', Path.DirectorySeparatorChar));
            Image image = File.Exists(file) ? Image.FromFile(file) : new Bitmap(16, 16);
            _images[path] = image;
            return image;
        }
    }
}
