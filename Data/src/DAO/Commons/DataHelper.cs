using System.ComponentModel;
using Data.VO.Resources;

namespace Data.DAO.Commons;

/// <summary>Values the screens share at run time: enum captions and the barcode length set in the invoice settings.</summary>
public static class DataHelper
{
    /// <summary>Length of the item code part of a scale barcode (InvoiceSettingsVO.BarcodeFormatLength), set when the invoice settings load or are saved.</summary>
    public static byte BarcodeFormatLength { get; set; }

    /// <summary>Caption of an enum value: its Description, else its resource key's text, else its name.</summary>
    public static string GetDescriptionResource(Enum en)
    {
        if (en == null)
            return "";
        var field = en.GetType().GetField(en.ToString());
        if (field == null)
            return en.ToString();
        if (field.GetCustomAttributes(typeof(DescriptionAttribute), false) is DescriptionAttribute[] { Length: > 0 } description)
            return description[0].Description;
        var key = field.GetCustomAttributes(typeof(DescriptionResourceKeyAttribute), false) as DescriptionResourceKeyAttribute[];
        var resourceClass = en.GetType().GetCustomAttributes(typeof(DescriptionResourceClassAttribute), true) as DescriptionResourceClassAttribute[];
        if (key?.Length > 0 && resourceClass?.Length > 0)
            return Reflector2.GetStaticData(resourceClass[0].Type, key[0].DescriptionKey) as string ?? field.Name;
        return field.Name;
    }
}
