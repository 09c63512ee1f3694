namespace FDM.RealEstate;

public class LeaseFDM : FDMBase
{
}
