/*
 * An employee's time sheet for one AttendanceDate, optionally charged to a project, holding its
 * log rows.
 */
using Data.VO.Construction;
using Data.VO.HR;

namespace Data.VO.HR.Attendance;

public class TimeSheetEmployeeVO : EntityBase
{
    public virtual DateTime AttendanceDate { get; set; }
    public virtual DateTime CapturingDate { get; set; }
    public virtual string Code { get; set; }
    public virtual EmployeeVO Employee { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual ProjectVO Project { get; set; }
    public virtual IList<TimeSheetEmployeeLogVO> TimeSheetEmployeeLogs { get; set; } = new List<TimeSheetEmployeeLogVO>();
    /// <summary>
    /// Adds each log's already-rounded Hours, and gives 0 when there are no logs.
    /// </summary>
    public virtual decimal Hours => TimeSheetEmployeeLogs.Sum(o => o.Hours);
    public virtual int RowsCount => TimeSheetEmployeeLogs.Count;
    /// <summary>
    /// True once any Id other than Guid.Empty has been assigned.
    /// </summary>
    public virtual bool IsSaved => Id != Guid.Empty;
}
