using Data.VO.Accounts;
using Data.VO.Commons;

namespace Data.VO.RealEstate;

public class RealEstateUnitVO : EntityBase
{
    public enum Statuses
    {
        Ready,
        Leased,
        Sold,
        Swapped,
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
    public virtual IList<RealEstateUnitFeatureVO> UnitFeatures { get; set; } = new List<RealEstateUnitFeatureVO>();
}
