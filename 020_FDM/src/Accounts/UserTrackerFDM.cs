namespace FDM.Accounts;

public class UserTrackerFDM : FDMBase
{
}
