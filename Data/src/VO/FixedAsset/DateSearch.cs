using Data.VO.Resources;

namespace Data.VO.FixedAsset;

/// <summary>Which date of a depreciation the report's range applies to; All takes either date.</summary>
[DescriptionResourceClass(typeof(EnumCaptions))]
public enum DateSearch
{
    [DescriptionResourceKey(nameof(EnumCaptions.All))]
    All,
    [DescriptionResourceKey(nameof(EnumCaptions.DepreciationDate))]
    DepreciationDate,
    [DescriptionResourceKey(nameof(EnumCaptions.VoucherDate))]
    VoucherDate
}
