namespace Data.VO.HR.Vacation;

/// <summary>One day taken under a vacation order.</summary>
public class VacationOrderDetailVO : EntityBase
{
    public virtual VacationOrderVO VacationOrder { get; set; }
    public virtual DateTime VacationDate { get; set; }
}
