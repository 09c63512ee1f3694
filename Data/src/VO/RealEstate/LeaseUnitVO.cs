/*
 * Join row adding one real-estate unit to a multi-unit lease; UnitCount counts these rows.
 */
namespace Data.VO.RealEstate;

public class LeaseUnitVO : EntityBase
{
    public virtual LeaseVO LeaseParent { get; set; }
    public virtual RealEstateUnitVO Unit { get; set; }
}
