namespace Data.VO.Accounts;

/// <summary>One column of the voucher grid as a voucher property shows it.</summary>
public class VoucherPropertyGridVO : EntityBase
{
    public virtual string FieldId { get; set; }
    public virtual int FieldWidth { get; set; }
    public virtual bool IsShow { get; set; }
    public virtual bool IsReadOnly { get; set; }
    public virtual int SequenceOrder { get; set; }
}
