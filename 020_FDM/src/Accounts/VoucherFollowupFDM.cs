namespace FDM.Accounts;

public class VoucherFollowupFDM : FDMBase
{
}
