namespace Data.VO.Accounts;

/// <summary>A change of a customer's discount card (issued, renewed, replaced).</summary>
public class CardLogVO : EntityBase
{
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    public virtual string CardNumber { get; set; }
    public virtual DateTime ActionDate { get; set; }
    public virtual string Note { get; set; }
}
