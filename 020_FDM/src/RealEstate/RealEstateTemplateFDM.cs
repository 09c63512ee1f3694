namespace FDM.RealEstate;

public class RealEstateTemplateFDM : FDMBase
{
}
