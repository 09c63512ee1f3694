using Data.VO.Resources;

namespace Data.VO.FixedAsset;

/// <summary>Which assets a depreciation run or report takes: active ones, only depreciated or only disposed ones, or all.</summary>
[DescriptionResourceClass(typeof(EnumCaptions))]
public enum AssetStatuses
{
    [DescriptionResourceKey(nameof(EnumCaptions.All))]
    All,
    [DescriptionResourceKey(nameof(EnumCaptions.Active))]
    Active,
    [DescriptionResourceKey(nameof(EnumCaptions.Depreciated))]
    ODepreciated,
    [DescriptionResourceKey(nameof(EnumCaptions.Disposed))]
    ODisposed,
    [AliasCaption(nameof(EnumCaptions.Active))]
    Running = Active,
    [AliasCaption(nameof(EnumCaptions.Disposed))]
    Disposed = ODisposed
}
