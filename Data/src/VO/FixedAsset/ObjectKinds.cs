using Data.VO.Resources;

namespace Data.VO.FixedAsset;

/// <summary>Which kind of asset the depreciation report covers.</summary>
[DescriptionResourceClass(typeof(EnumCaptions))]
public enum ObjectKinds
{
    [DescriptionResourceKey(nameof(EnumCaptions.FixedAsset))]
    FixedAsset,
    [DescriptionResourceKey(nameof(EnumCaptions.Amortization))]
    Amortization
}
