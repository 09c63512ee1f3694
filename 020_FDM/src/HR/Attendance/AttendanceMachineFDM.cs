namespace FDM.HR.Attendance;

public class AttendanceMachineFDM : FDMBase
{
}
