using Data.VO.Accounts;

namespace Data.VO.FixedAsset;

/// <summary>One depreciation (or amortization) posting of an asset, with the voucher it made.</summary>
public class DepreciationVO : EntityBase
{
    public virtual int Number { get; set; }
    public virtual FixedAssetVO FixedAsset { get; set; }
    public virtual AmortizationVO Amortization { get; set; }
    public virtual DateTime DepreciationDate { get; set; }
    public virtual int DepreciationDaysNumber { get; set; }
    public virtual decimal DepreciationAmount { get; set; }

    /// <summary>The asset's net amount after this depreciation.</summary>
    public virtual decimal AssetNetAmount { get; set; }

    public virtual VoucherVO Voucher { get; set; }
}
