// Stand-in for DevExpress (not the vendor's code), written for this project: lets .resx entries (byte arrays) load as SvgImage.

namespace DevExpress.Utils.Svg;

using System.ComponentModel;
using System.Globalization;

public class SvgImageConverter : TypeConverter
{
    public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType) =>
        sourceType == typeof(byte[]) || sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

    public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value) => value switch
    {
        byte[] bytes => new SvgImage(bytes),
        string text => new SvgImage(System.Text.Encoding.UTF8.GetBytes(text)),
        _ => base.ConvertFrom(context, culture, value)
    };

    public override bool CanConvertTo(ITypeDescriptorContext? context, Type? destinationType) =>
        destinationType == typeof(byte[]) || base.CanConvertTo(context, destinationType);

    public override object? ConvertTo(ITypeDescriptorContext? context, CultureInfo? culture, object? value, Type destinationType) =>
        value is SvgImage svg && destinationType == typeof(byte[]) ? svg.Data : base.ConvertTo(context, culture, value, destinationType);
}
