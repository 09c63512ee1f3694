namespace Data.VO.FixedAsset;

/// <summary>Which kind of asset the depreciation report covers.</summary>
public enum ObjectKinds
{
    FixedAsset,
    Amortization
}
