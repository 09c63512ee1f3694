namespace FDM.Accounts;

public class BankFDM : FDMBase
{
}
