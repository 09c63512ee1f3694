/*
 * Describes a real-estate template record with its code, number, kind and tax kind, and exposes
 * the tax kind's enum name as a report string.
 */
using Data.VO.Resources;

namespace Data.VO.RealEstate;

public class RealEstateTemplateVO : EntityBase
{
    public enum Kinds
    {
        Template,
        RealEstateUnitType,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum TaxKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.PricesIncluded))]
        PINCLUDED,
        [DescriptionResourceKey(nameof(EnumCaptions.PricesInclusiveTaxes))]
        PricesInclusiveTaxes,
        [DescriptionResourceKey(nameof(EnumCaptions.Fixed))]
        Fixed,
    }

    public virtual string Code { get; set; }
    public virtual int Number { get; set; }
    public virtual Kinds Kind { get; set; }
    public virtual TaxKinds TaxKind { get; set; }
    /// <summary>
    /// ToString yields the member name, for example PINCLUDED, not the caption that the resource
    /// key attributes point to.
    /// </summary>
    public virtual string TaxKindReportDescription => TaxKind.ToString();
}
