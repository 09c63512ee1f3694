namespace FDM.FixedAsset;

public class FixedAssetFDM : FDMBase
{
}
