namespace FDM.Commons;

public class DiscountFDM : FDMBase
{
}
