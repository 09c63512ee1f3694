namespace FDM.HR.Vacation;

public class VacationOrderFDM : FDMBase
{
}
