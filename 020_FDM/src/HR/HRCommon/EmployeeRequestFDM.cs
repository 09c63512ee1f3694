namespace FDM.HR.HRCommon;

public class EmployeeRequestFDM : FDMBase
{
}
