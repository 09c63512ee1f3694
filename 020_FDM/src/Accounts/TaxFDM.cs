namespace FDM.Accounts;

public class TaxFDM : FDMBase
{
}
