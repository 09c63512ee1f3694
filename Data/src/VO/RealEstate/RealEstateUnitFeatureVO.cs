using Data.VO.Commons;

namespace Data.VO.RealEstate;

/// <summary>One feature (a RealEstateFeatures classification) offered by a unit.</summary>
public class RealEstateUnitFeatureVO : EntityBase
{
    public virtual RealEstateUnitVO RealEstateUnit { get; set; }
    public virtual ClassificationVO UnitFeature { get; set; }
    public virtual bool IsSelected { get; set; }
    public virtual string Description { get; set; }
    public virtual decimal Quantity { get; set; }
}
