namespace FDM.CRM;

public class TaskEventFDM : FDMBase
{
}
