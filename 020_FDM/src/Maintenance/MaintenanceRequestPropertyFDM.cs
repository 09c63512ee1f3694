namespace FDM.Maintenance;

public class MaintenanceRequestPropertyFDM : FDMBase
{
}
