namespace FDM.Accounts;

public class AccountFDM : FDMBase
{
}
