namespace FDM.RealEstate;

public class RealEstateUnitFDM : FDMBase
{
}
