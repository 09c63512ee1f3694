namespace Data.VO.Accounts;

/// <summary>A row a new voucher of a property starts with.</summary>
public class VoucherDefaultValueVO : EntityBase
{
    public virtual AccountVO Account { get; set; }
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual decimal Debit { get; set; }
    public virtual decimal Credit { get; set; }
    public virtual string Note { get; set; }
}
