namespace FDM.Accounts.Reports;

public class CashFlowFDM : FDMBase
{
}
