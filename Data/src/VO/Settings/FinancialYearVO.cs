/*
 * Describes a dated period (a financial year, tax period, quarter or year) with its start and end,
 * branch and current flag.
 */
using Data.VO.Commons;

namespace Data.VO.Settings;

public class FinancialYearVO : EntityBase
{
    public enum Kinds
    {
        FinancialYear,
        TaxPeriod,
        Quarter,
        Year,
        /// <summary>
        /// Accounting and Accounts are aliases with the same value 0 as FinancialYear, so all three
        /// compare equal.
        /// </summary>
        Accounting = FinancialYear,
        Accounts = FinancialYear
    }

    public virtual short Number { get; set; }
    public virtual string Code { get; set; }
    public virtual Kinds Kind { get; set; }
    public virtual DateTime FinancialYearStart { get; set; }
    public virtual DateTime FinancialYearEnd { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual bool IsCurrent { get; set; }
    public virtual bool CloseOutsideFiscalYear { get; set; }
    public virtual string Note { get; set; }
}
