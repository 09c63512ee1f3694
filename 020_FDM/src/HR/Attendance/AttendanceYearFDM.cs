namespace FDM.HR.Attendance;

public class AttendanceYearFDM : FDMBase
{
}
