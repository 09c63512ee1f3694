namespace FDM.Maintenance;

public class ContractCancelFDM : FDMBase
{
}
