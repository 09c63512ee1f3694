/*
 * Holds voucher options: a posting flag, a duplicated-number flag and optional financial-year
 * start and end dates.
 */
namespace Data.VO.Settings;

public class VoucherSettingsVO : EntityBase
{
    public virtual bool IsPost { get; set; }
    public virtual bool NewGlNumberIfDoublicated { get; set; }
    public virtual DateTime? FinancialYearStart { get; set; }
    public virtual DateTime? FinancialYearEnd { get; set; }
}
