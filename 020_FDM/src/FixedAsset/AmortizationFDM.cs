namespace FDM.FixedAsset;

public class AmortizationFDM : FDMBase
{
}
