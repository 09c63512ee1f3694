namespace FDM.FixedAsset;

public class DepreciationFDM : FDMBase
{
}
