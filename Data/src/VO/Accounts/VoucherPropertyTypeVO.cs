namespace Data.VO.Accounts;

/// <summary>A voucher type (cash, cheque, ...) a voucher property allows.</summary>
public class VoucherPropertyTypeVO : EntityBase
{
    public virtual VoucherPropertiesVO VoucherProperty { get; set; }
    public virtual VoucherVO.VoucherTypes VoucherType { get; set; }
}
