using Data.VO.Accounts;

namespace Data.VO.School;

public class GradeFeeVO : EntityBase
{
    public enum Kinds
    {
        Prices,
        Student,
        Employee,
        Enroll,
        Pricing = Prices,
    }

    public virtual string Code { get; set; }
    public virtual CustomerSupplierVO Grade { get; set; }
    public virtual int Number { get; set; }
    public virtual IList<GradeFeeItemVO> GradeFeeItems { get; set; } = new List<GradeFeeItemVO>();
    public virtual Kinds Kind { get; set; }
}
