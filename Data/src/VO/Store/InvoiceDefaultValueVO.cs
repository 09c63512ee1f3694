/*
 * Holds one set of preset line values (store, item, unit, account, price, quantity, discount, note
 * and reference), which InvoicePropertiesVO keeps in InvoiceDefaultValueList.
 */
using Data.VO.Accounts;

namespace Data.VO.Store;

public class InvoiceDefaultValueVO : EntityBase
{
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual string Discount { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual AccountVO ItemAccount { get; set; }
    public virtual decimal ItemPrice { get; set; }
    public virtual string Note { get; set; }
    public virtual decimal Quantity { get; set; }
    public virtual string Reference { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual ItemAttributeVO Unit { get; set; }
}
