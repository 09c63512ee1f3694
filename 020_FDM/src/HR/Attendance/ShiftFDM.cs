namespace FDM.HR.Attendance;

public class ShiftFDM : FDMBase
{
}
