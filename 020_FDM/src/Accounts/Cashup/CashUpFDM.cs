namespace FDM.Accounts.Cashup;

public class CashUpFDM : FDMBase
{
}
