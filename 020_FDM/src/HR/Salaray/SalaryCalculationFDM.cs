namespace FDM.HR.Salaray;

public class SalaryCalculationFDM : FDMBase
{
}
