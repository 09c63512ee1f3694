namespace Data.VO.Accounts.Representative;

/// <summary>Links a customer or supplier to one of its representatives.</summary>
public class CustomerSupplierRepresentativeVO : EntityBase
{
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
}
