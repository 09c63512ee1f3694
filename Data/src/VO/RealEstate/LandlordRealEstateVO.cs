namespace Data.VO.RealEstate;

/// <summary>A property a landlord (representative) may see online, ticked in the representative's property tree.</summary>
public class LandlordRealEstateVO : EntityBase
{
    public virtual RealEstateVO RealEstate { get; set; }
    public virtual bool IsShow { get; set; }
}
