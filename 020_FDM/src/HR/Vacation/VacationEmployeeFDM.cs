namespace FDM.HR.Vacation;

public class VacationEmployeeFDM : FDMBase
{
}
