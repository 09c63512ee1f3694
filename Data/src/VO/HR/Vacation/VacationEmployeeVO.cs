/*
 * Records one leave calculation run for a VacationVO up to CalculateTo, with its per-employee
 * results in VacationEmployeeDetails and CalcAllEmployees, Department and Employee beside them.
 */
using Data.VO.HR;

namespace Data.VO.HR.Vacation;

public class VacationEmployeeVO : EntityBase
{
    public virtual bool CalcAllEmployees { get; set; }
    public virtual DateTime CalculateTo { get; set; }
    public virtual DateTime CalculationDate { get; set; }
    public virtual string Code { get; set; }
    public virtual HRDictionaryVO Department { get; set; }
    public virtual EmployeeVO Employee { get; set; }
    public virtual int Number { get; set; }
    public virtual VacationVO Vacation { get; set; }
    public virtual IList<VacationEmployeeDetailVO> VacationEmployeeDetails { get; set; } = new List<VacationEmployeeDetailVO>();
}
