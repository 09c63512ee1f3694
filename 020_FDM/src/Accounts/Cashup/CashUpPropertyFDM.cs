namespace FDM.Accounts.Cashup;

public class CashUpPropertyFDM : FDMBase
{
}
