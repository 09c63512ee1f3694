namespace FDM.Accounts;

public class AccountFinalFDM : FDMBase
{
}
