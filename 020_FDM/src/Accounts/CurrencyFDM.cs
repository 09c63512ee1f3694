namespace FDM.Accounts;

public class CurrencyFDM : FDMBase
{
}
