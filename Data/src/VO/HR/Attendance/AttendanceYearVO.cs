/*
 * A numbered, coded attendance calendar whose Year is stored as a decimal, holding its
 * AttendanceDayVO days.
 */
namespace Data.VO.HR.Attendance;

public class AttendanceYearVO : EntityBase
{
    public virtual string Code { get; set; }
    public virtual string Note { get; set; }
    public virtual decimal Year { get; set; }
    public virtual IList<AttendanceDayVO> AttendanceDays { get; set; } = new List<AttendanceDayVO>();
    public virtual int Number { get; set; }
}
