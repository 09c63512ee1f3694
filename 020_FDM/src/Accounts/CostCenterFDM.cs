namespace FDM.Accounts;

public class CostCenterFDM : FDMBase
{
}
