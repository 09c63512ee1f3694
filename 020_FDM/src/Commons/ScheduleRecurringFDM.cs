namespace FDM.Commons;

public class ScheduleRecurringFDM : FDMBase
{
}
