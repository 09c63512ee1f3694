namespace FDM.HR.HRCommon;

public class EmployeeRequestPropertyFDM : FDMBase
{
}
