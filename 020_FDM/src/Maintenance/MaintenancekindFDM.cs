namespace FDM.Maintenance;

public class MaintenancekindFDM : FDMBase
{
}
