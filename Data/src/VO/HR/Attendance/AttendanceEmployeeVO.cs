/*
 * Wraps one employee so an attendance group can list it in
 * AttendanceEmployeeYearVO.AttendanceEmployees.
 */
namespace Data.VO.HR.Attendance;

public class AttendanceEmployeeVO : EntityBase
{
    public virtual EmployeeVO Employee { get; set; }
}
