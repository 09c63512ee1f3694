namespace FDM.Maintenance;

public class MaintenanceStageFDM : FDMBase
{
}
