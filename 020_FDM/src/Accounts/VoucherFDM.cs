namespace FDM.Accounts;

public class VoucherFDM : FDMBase
{
}
