namespace FDM.BankReconciliation;

public class ReconciliationFDM : FDMBase
{
}
