/*
 * Stores one price for a unit for a given rental period, with a minimum and a maximum beside it.
 */
using Data.VO.Resources;

namespace Data.VO.RealEstate;

public class RentPriceVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum RentalKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Daily))]
        Daily,
        [DescriptionResourceKey(nameof(EnumCaptions.Weekly))]
        Weekly,
        [DescriptionResourceKey(nameof(EnumCaptions.Monthly))]
        Monthly,
        [DescriptionResourceKey(nameof(EnumCaptions.SemiAnnual))]
        SemiAnnual,
        [DescriptionResourceKey(nameof(EnumCaptions.Annual))]
        Annual,
    }

    public virtual RentalKinds RentalKind { get; set; }
    public virtual decimal Price { get; set; }
    /// <summary>
    /// No check here keeps MinPrice at or below Price, or Price at or below MaxPrice.
    /// </summary>
    public virtual decimal MinPrice { get; set; }
    public virtual decimal MaxPrice { get; set; }
}
