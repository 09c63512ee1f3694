namespace FDM.HR.Salaray;

public class SalaryOnceOffFDM : FDMBase
{
}
