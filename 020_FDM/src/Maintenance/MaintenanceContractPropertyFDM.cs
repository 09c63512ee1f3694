namespace FDM.Maintenance;

public class MaintenanceContractPropertyFDM : FDMBase
{
}
