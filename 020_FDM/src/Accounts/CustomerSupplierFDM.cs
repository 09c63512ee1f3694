namespace FDM.Accounts;

public class CustomerSupplierFDM : FDMBase
{
}
