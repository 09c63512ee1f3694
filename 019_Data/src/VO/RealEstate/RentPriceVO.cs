namespace Data.VO.RealEstate;

public class RentPriceVO : EntityBase
{
    public enum RentalKinds
    {
        Daily,
        Weekly,
        Monthly,
        SemiAnnual,
        Annual,
    }

    public virtual RentalKinds RentalKind { get; set; }
    public virtual decimal Price { get; set; }
}
