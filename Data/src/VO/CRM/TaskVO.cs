using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.HR;

namespace Data.VO.CRM;

/// <summary>A CRM task with a customer, followed through a chain of events (calls, meetings, visits, emails).</summary>
public class TaskVO : EntityBase
{
    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual HRDictionaryVO TaskType { get; set; }
    public virtual CustomerSupplierVO Customer { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
    public virtual DateTime CreatedDate { get; set; } = DateTime.Now;
    public virtual DateTime? DueDate { get; set; }
    public virtual string Note { get; set; }
    public virtual IList<TaskEventVO> TaskEventList { get; set; } = new List<TaskEventVO>();
}
