using Data.VO.Accounts;
using Data.VO.Store;

namespace AccountsProj.Common;

/// <summary>How an invoice line is repeated: Recurrence copies, each EveryDay days long, from the From date.</summary>
public class ItemRepetition
{
    public CustomerSupplierVO Customer { get; set; }
    public ItemVO Item { get; set; }
    public CostCenterVO CostCenter { get; set; }
    public DateTime From { get; set; } = DateTime.Today;
    public DateTime ToDate { get; set; } = DateTime.Today;
    public int Recurrence { get; set; }
    public decimal EveryDay { get; set; }
}
