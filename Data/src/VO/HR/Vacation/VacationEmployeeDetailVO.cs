/*
 * Holds the leave days worked out for one employee over CalculateFrom to CalculateTo within a
 * VacationEmployeeVO run.
 */
namespace Data.VO.HR.Vacation;

public class VacationEmployeeDetailVO : EntityBase
{
    public virtual VacationEmployeeVO VacationEmployee { get; set; }
    public virtual EmployeeVO Employee { get; set; }
    public virtual DateTime CalculateFrom { get; set; }
    public virtual DateTime CalculateTo { get; set; }
    public virtual decimal VacationDays { get; set; }
}
