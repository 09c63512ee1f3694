namespace FDM.Settings;

public class TransactionFDM : FDMBase
{
}
