/*
 * Describes a currency: its type, names, price, fraction setting and the culture whose currency it
 * is. CurrencyCodeList is rebuilt on every read from the specific cultures the running platform
 * knows, sorted by the current culture's string order. Each entry's key is its position in that
 * order, so the keys shift when the platform's culture list changes.
 */
using System.Globalization;
using Data.CommonMethods;
using Data.VO.Resources;

namespace Data.VO.Accounts;

public class CurrencyVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Types
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Local))]
        Local,
        [DescriptionResourceKey(nameof(EnumCaptions.Main))]
        Main,
        [DescriptionResourceKey(nameof(EnumCaptions.Foreign))]
        Foreign,
        [DescriptionResourceKey(nameof(EnumCaptions.International))]
        International,
        [AliasCaption(nameof(EnumCaptions.Local))]
        Default = Local,
        [AliasCaption(nameof(EnumCaptions.Main))]
        BasicCurrency = Main,
        /// <summary>
        /// BasicCurrency and bazcCurrency share Main's value, so saved data cannot tell the three
        /// names apart.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.Main))]
        bazcCurrency = Main
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual Types Type { get; set; }
    public virtual string EnglishSubName { get; set; }
    public virtual string LocalSubName { get; set; }
    public virtual string ShortName { get; set; }
    public virtual string Note { get; set; }
    public virtual decimal Price { get; set; }
    /// <summary>
    /// Declared new, so it is a separate member from any inherited Fraction and starts at 2 for a
    /// new currency; code reading Fraction through a base-class reference does not reach this one.
    /// </summary>
    public new virtual byte Fraction { get; set; } = 2;

    /// <summary>Culture name (such as "en-US") whose currency this is.</summary>
    public virtual string CurrencyCode { get; set; }

    /// <summary>Every specific culture name, offered as a currency code.</summary>
    public virtual IList<EnumKeyValue> CurrencyCodeList =>
        CultureInfo.GetCultures(CultureTypes.SpecificCultures)
            .Select(c => c.Name)
            .Where(n => n.Length > 0)
            .Distinct()
            .OrderBy(n => n)
            .Select((n, i) => new EnumKeyValue(n, i))
            .ToList();
}
