/*
 * Holds one rentable real-estate unit: its building, unit type, cost center, meter codes, photo,
 * status, features and a list of rent prices per rental period. The only derived values are the
 * status name and the yearly price, and the yearly price is read from the rent price list.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Resources;

namespace Data.VO.RealEstate;

public class RealEstateUnitVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Statuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Ready))]
        Ready,
        [DescriptionResourceKey(nameof(EnumCaptions.Leased))]
        Leased,
        [DescriptionResourceKey(nameof(EnumCaptions.Sold))]
        Sold,
        [DescriptionResourceKey(nameof(EnumCaptions.Swapped))]
        Swapped,
        [DescriptionResourceKey(nameof(EnumCaptions.Demolished))]
        Demolished,
    }

    public virtual ClassificationVO Classification { get; set; }
    public virtual string Code { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual string ElectricityMeterCode { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual byte PeopleAllowed { get; set; }
    public virtual RealEstateVO RealEstate { get; set; }
    public virtual RealEstateTemplateVO UnitType { get; set; }
    public virtual string WaterMeterCode { get; set; }
    public virtual bool CreateCostCenter { get; set; }
    /// <summary>The unit's current lease.</summary>
    public virtual LeaseVO Lease { get; set; }
    public virtual byte[] Photo { get; set; }
    public virtual IList<RentPriceVO> RentPrices { get; set; } = new List<RentPriceVO>();
    public virtual Statuses Status { get; set; }
    /// <summary>
    /// Gives the enum member name such as Leased, not the resource caption.
    /// </summary>
    public virtual string StatusDescription => Status.ToString();
    /// <summary>
    /// Takes the first Annual entry in list order and returns 0 when there is none; for entries
    /// Monthly 1000 and Annual 11000 it returns 11000. Needs RentPrices to be non-null, and the
    /// initializer gives a new instance an empty list.
    /// </summary>
    public virtual decimal YearlyRentalPrice => RentPrices.FirstOrDefault(o => o.RentalKind == RentPriceVO.RentalKinds.Annual)?.Price ?? 0;
    public virtual IList<RealEstateUnitFeatureVO> UnitFeatures { get; set; } = new List<RealEstateUnitFeatureVO>();
}
