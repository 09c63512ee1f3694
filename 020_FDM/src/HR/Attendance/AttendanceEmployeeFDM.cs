namespace FDM.HR.Attendance;

public class AttendanceEmployeeFDM : FDMBase
{
}
