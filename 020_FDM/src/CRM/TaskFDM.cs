namespace FDM.CRM;

public class TaskFDM : FDMBase
{
}
