namespace Data.VO.RealEstate;

public class RealEstateTemplateVO : EntityBase
{
    public enum Kinds
    {
        Template,
        RealEstateUnitType,
    }

    public enum TaxKinds
    {
        PINCLUDED,
        PricesInclusiveTaxes,
        Fixed,
    }

    public virtual string Code { get; set; }
    public virtual int Number { get; set; }
    public virtual Kinds Kind { get; set; }
    public virtual TaxKinds TaxKind { get; set; }
}
