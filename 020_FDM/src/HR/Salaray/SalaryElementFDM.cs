namespace FDM.HR.Salaray;

public class SalaryElementFDM : FDMBase
{
}
