namespace FDM.Accounts.Allocation;

public class AccountAllocationFDM : FDMBase
{
}
