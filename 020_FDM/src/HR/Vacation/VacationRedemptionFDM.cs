namespace FDM.HR.Vacation;

public class VacationRedemptionFDM : FDMBase
{
}
