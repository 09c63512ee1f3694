namespace FDM.Accounts;

public class VoucherPropertiesFDM : FDMBase
{
}
