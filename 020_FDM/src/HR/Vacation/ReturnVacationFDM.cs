namespace FDM.HR.Vacation;

public class ReturnVacationFDM : FDMBase
{
}
