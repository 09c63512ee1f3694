namespace FDM.HR.HRCommon;

public class EmployeeServiceEndFDM : FDMBase
{
}
