namespace FDM.Commons.Reminder;

public class ReminderFDM : FDMBase
{
}
