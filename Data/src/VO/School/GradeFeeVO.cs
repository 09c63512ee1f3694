using Data.VO.Accounts;

namespace Data.VO.School;

public class GradeFeeVO : EntityBase
{
    public enum Kinds
    {
        Prices,
        Student,
        Employee,
        // The ribbon's names of the kinds above (the enrolment fees and the price plans).
        Enroll = Student,
        Pricing = Prices,
    }

    public virtual string Code { get; set; }
    public virtual CustomerSupplierVO Grade { get; set; }
    public virtual int Number { get; set; }
    public virtual IList<GradeFeeItemVO> GradeFeeItems { get; set; } = new List<GradeFeeItemVO>();
    public virtual Kinds Kind { get; set; }
}
