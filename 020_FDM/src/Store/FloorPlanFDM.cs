namespace FDM.Store;

public class FloorPlanFDM : FDMBase
{
}
