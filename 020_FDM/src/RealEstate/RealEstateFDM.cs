namespace FDM.RealEstate;

public class RealEstateFDM : FDMBase
{
}
