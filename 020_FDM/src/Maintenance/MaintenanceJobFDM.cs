namespace FDM.Maintenance;

public class MaintenanceJobFDM : FDMBase
{
}
