namespace FDM.Maintenance;

public class MaintenanceJobPropertyFDM : FDMBase
{
}
