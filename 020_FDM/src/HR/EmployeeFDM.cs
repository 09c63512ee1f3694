namespace FDM.HR;

public class EmployeeFDM : FDMBase
{
}
