/*
 * Links a transfer property to a from store, a to store, or both.
 */
namespace Data.VO.Store.StockTransfer;

public class StockTransferStoreVO : EntityBase
{
    public virtual StockTransferPropertyVO StockTransferProperty { get; set; }
    public virtual StoreVO StoreFrom { get; set; }
    public virtual StoreVO StoreTo { get; set; }
}
