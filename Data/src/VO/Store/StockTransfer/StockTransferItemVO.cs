/*
 * Holds one line of a stock transfer: the item with its colour, size and unit, quantity, price,
 * total, expiry and note, the stores it moves between, and the order item of the request it came
 * from. No total is computed here.
 */
namespace Data.VO.Store.StockTransfer;

public class StockTransferItemVO : EntityBase
{
    public virtual DateTime ExpiryDate { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual ItemAttributeVO ItemColor { get; set; }
    public virtual decimal ItemPrice { get; set; }
    public virtual int ItemSequence { get; set; }
    public virtual ItemAttributeVO ItemSize { get; set; }
    public virtual string Note { get; set; }
    public virtual decimal Quantity { get; set; }
    public virtual OrderItemVO RequestItemSource { get; set; }
    public virtual StoreVO StoreFrom { get; set; }
    public virtual StoreVO StoreTo { get; set; }
    public virtual ItemAttributeVO Unit { get; set; }
    public virtual StockTransferVO StockTransfer { get; set; }
    public virtual decimal Total { get; set; }
}
