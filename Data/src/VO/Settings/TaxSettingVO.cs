namespace Data.VO.Settings;

public class TaxSettingVO : EntityBase
{
    public virtual bool TaxEnable { get; set; }

    /// <summary>Transactions dated on or before this day can no longer be changed.</summary>
    public virtual DateTime LockTransactions { get; set; }
}
