namespace FDM.HR.Vacation;

public class VacationFDM : FDMBase
{
}
