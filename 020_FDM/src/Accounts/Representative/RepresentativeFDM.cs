namespace FDM.Accounts.Representative;

public class RepresentativeFDM : FDMBase
{
}
