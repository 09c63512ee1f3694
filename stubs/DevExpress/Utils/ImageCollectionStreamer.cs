// Stand-in for DevExpress (not the vendor's code), written for this project: the images of an ImageCollection as stored in a .resx (each image: 4-byte length, then its bytes; empty = none).

namespace DevExpress.Utils;

using System.ComponentModel;
using System.Drawing;
using System.Globalization;

[TypeConverter(typeof(ImageCollectionStreamer.Converter))]
[Serializable]
public class ImageCollectionStreamer
{
    public ImageCollectionStreamer(byte[] data)
    {
        Data = data;
    }

    public byte[] Data { get; }

    /// <summary>Reads the images held in the data.</summary>
    public List<Image> ReadImages()
    {
        var result = new List<Image>();
        int pos = 0;
        while (pos + 4 <= Data.Length)
        {
            int length = BitConverter.ToInt32(Data, pos);
            pos += 4;
            if (length <= 0 || pos + length > Data.Length)
                break;
            result.Add(Image.FromStream(new MemoryStream(Data, pos, length)));
            pos += length;
        }
        return result;
    }

    public class Converter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType) =>
            sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);

        public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value) =>
            value is byte[] bytes ? new ImageCollectionStreamer(bytes) : base.ConvertFrom(context, culture, value);
    }
}
