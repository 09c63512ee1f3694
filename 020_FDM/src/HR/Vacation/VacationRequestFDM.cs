namespace FDM.HR.Vacation;

public class VacationRequestFDM : FDMBase
{
}
