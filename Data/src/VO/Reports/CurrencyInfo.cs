using System.Globalization;
using Data.VO.Accounts;

namespace Data.VO.Reports;

/// <summary>
/// The names of a currency, from the culture its CurrencyCode names: the ISO code and English
/// name from the culture's region, the sub-unit and the Arabic names (one unit, and the form
/// used after 11 to 99) from a table of the common currencies, else the region's native name.
/// </summary>
public class CurrencyInfo
{
    // ISO code: English sub-unit, Arabic name of one unit, Arabic name after 11-99.
    private static readonly Dictionary<string, (string Part, string Arabic1, string Arabic1199)> _names = new()
    {
        ["SAR"] = ("Halala", "ريال سعودي", "ريالاً سعودياً"),
        ["AED"] = ("Fils", "درهم إماراتي", "درهماً إماراتياً"),
        ["KWD"] = ("Fils", "دينار كويتي", "ديناراً كويتياً"),
        ["QAR"] = ("Dirham", "ريال قطري", "ريالاً قطرياً"),
        ["BHD"] = ("Fils", "دينار بحريني", "ديناراً بحرينياً"),
        ["OMR"] = ("Baisa", "ريال عماني", "ريالاً عمانياً"),
        ["EGP"] = ("Piastre", "جنيه مصري", "جنيهاً مصرياً"),
        ["JOD"] = ("Piastre", "دينار أردني", "ديناراً أردنياً"),
        ["USD"] = ("Cent", "دولار أمريكي", "دولاراً أمريكياً"),
        ["EUR"] = ("Cent", "يورو", "يورو"),
        ["GBP"] = ("Penny", "جنيه إسترليني", "جنيهاً إسترلينياً"),
    };

    public CurrencyInfo(CurrencyVO currency)
    {
        var region = new RegionInfo(currency.CurrencyCode);
        CurrencyCode = region.ISOCurrencySymbol;
        EnglishCurrencyName = region.CurrencyEnglishName;
        if (_names.TryGetValue(CurrencyCode, out var names))
        {
            EnglishCurrencyPartName = names.Part;
            Arabic1CurrencyName = names.Arabic1;
            Arabic1199CurrencyName = names.Arabic1199;
        }
        else
        {
            EnglishCurrencyPartName = "";
            Arabic1CurrencyName = region.CurrencyNativeName;
            Arabic1199CurrencyName = region.CurrencyNativeName;
        }
    }

    public string CurrencyCode { get; }
    public string EnglishCurrencyName { get; }
    public string EnglishCurrencyPartName { get; }
    public string Arabic1CurrencyName { get; }
    public string Arabic1199CurrencyName { get; }
}
