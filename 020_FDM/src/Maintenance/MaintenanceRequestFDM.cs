namespace FDM.Maintenance;

public class MaintenanceRequestFDM : FDMBase
{
}
