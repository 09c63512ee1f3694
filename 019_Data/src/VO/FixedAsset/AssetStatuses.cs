namespace Data.VO.FixedAsset;

/// <summary>Which assets a depreciation run or report takes: active ones, only depreciated or only disposed ones, or all.</summary>
public enum AssetStatuses
{
    All,
    Active,
    ODepreciated,
    ODisposed,
    Running = Active,
    Disposed = ODisposed
}
