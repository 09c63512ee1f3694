namespace FDM.Maintenance;

public class MaintenanceContractFDM : FDMBase
{
}
