namespace FDM.Accounts;

public class AccountDefaultFDM : FDMBase
{
}
