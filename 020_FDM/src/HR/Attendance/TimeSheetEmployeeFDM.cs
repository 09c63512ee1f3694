namespace FDM.HR.Attendance;

public class TimeSheetEmployeeFDM : FDMBase
{
}
