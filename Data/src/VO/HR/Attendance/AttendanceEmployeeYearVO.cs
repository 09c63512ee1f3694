/*
 * A numbered, coded attendance group for one AttendanceYearVO and department. It holds the
 * employees it covers and their per-day records, and both lists start empty.
 */
using Data.VO.HR;

namespace Data.VO.HR.Attendance;

public class AttendanceEmployeeYearVO : EntityBase
{
    public virtual AttendanceYearVO AttendanceYear { get; set; }
    public virtual string Code { get; set; }
    public virtual HRDictionaryVO Department { get; set; }
    public virtual int Number { get; set; }
    public virtual IList<AttendanceEmployeeDayVO> AttendanceEmployeeDays { get; set; } = new List<AttendanceEmployeeDayVO>();
    public virtual IList<AttendanceEmployeeVO> AttendanceEmployees { get; set; } = new List<AttendanceEmployeeVO>();
}
