namespace Data.VO.Commons;

public class DiscountVO : EntityBase
{
    public enum DiscountTypes
    {
        Amount,
        Ratio,
    }

    public virtual decimal Amount { get; set; }
    public virtual bool ApprovalNeeded { get; set; }
    public virtual string Code { get; set; }
    public virtual DiscountTypes DiscountType { get; set; }
    public virtual int Number { get; set; }
    public virtual int Percentage { get; set; }
}
