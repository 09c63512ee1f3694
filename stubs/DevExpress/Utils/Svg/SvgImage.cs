// Stand-in for DevExpress (not the vendor's code), written for this project: vector image; here it holds the file bytes and draws as a blank image of its size.

namespace DevExpress.Utils.Svg;

using System.ComponentModel;
using System.Drawing;

[TypeConverter(typeof(SvgImageConverter))]
[Serializable]
public class SvgImage
{
    public SvgImage(Stream stream)
    {
        using var copy = new MemoryStream();
        stream.CopyTo(copy);
        Data = copy.ToArray();
    }

    public SvgImage(byte[] data)
    {
        Data = data;
    }

    public byte[] Data { get; }

    public static SvgImage FromFile(string path) => new(File.ReadAllBytes(path));

    public static SvgImage FromStream(Stream stream) => new(stream);

    /// <summary>A blank bitmap of the given size standing for the picture.</summary>
    public Image Render(Size size) => new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
}
