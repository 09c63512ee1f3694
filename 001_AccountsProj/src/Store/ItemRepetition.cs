using Data.VO.Accounts;
using Data.VO.Store;

namespace AccountsProj.Store;

/// <summary>
/// How an invoice line is repeated: Recurrence copies, each running EveryDay days, the first
/// starting on From; ToDate is the end of the last one. No copies when Recurrence is 0.
/// </summary>
public class ItemRepetition
{
    public CustomerSupplierVO Customer { get; set; }
    public ItemVO Item { get; set; }
    public CostCenterVO CostCenter { get; set; }
    public DateTime From { get; set; } = DateTime.Today;
    public DateTime ToDate { get; set; } = DateTime.Today;
    public int Recurrence { get; set; }
    public decimal EveryDay { get; set; } = 30;
}
