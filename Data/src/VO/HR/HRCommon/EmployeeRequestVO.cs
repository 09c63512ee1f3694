/*
 * Records one employee request made on an EmployeeRequestPropertyVO form, with its branch,
 * department, date, special number, description and numbering. Status is one of Active, Approved,
 * Rejected or Closed, numbered 0 to 3, and a new request starts at Active.
 */
using Data.VO.Commons;

namespace Data.VO.HR.HRCommon;

public class EmployeeRequestVO : EntityBase
{
    public enum Statuses
    {
        Active,
        Approved,
        Rejected,
        Closed,
    }

    public virtual string Code { get; set; }
    public virtual string Description { get; set; }
    public virtual EmployeeRequestPropertyVO EmployeeRequestProperty { get; set; }
    public virtual string JsonData { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual DateTime RequestDate { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual HRDictionaryVO Department { get; set; }
    public virtual EmployeeVO Employee { get; set; }
    public virtual Statuses Status { get; set; }
}
