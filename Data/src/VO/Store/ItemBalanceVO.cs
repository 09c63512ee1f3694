/*
 * Records an item's balance in one store: an opening quantity, a purchase date, a total price,
 * minimum and maximum quantities, and a link to an invoice.
 */
namespace Data.VO.Store;

public class ItemBalanceVO : EntityBase
{
    public virtual decimal FirstBalance { get; set; }
    public virtual InvoiceVO Invoice { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual DateTime PurchaseDate { get; set; }
    public virtual decimal QuantityMaximum { get; set; }
    public virtual decimal QuantityMinimum { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual decimal TotalPrice { get; set; }
}
