/*
 * Records one movement of an item in a store, tied to an invoice item or a stock transfer item.
 * Each movement carries quantities in and out in the main and secondary units, running balances,
 * prices and a sequence number.
 */
using Data.VO.Store.StockTransfer;

namespace Data.VO.Store;

public class InvoiceItemMovementVO : EntityBase
{
    /// <summary>
    /// Nullable, unlike the other balances, so it can be left unset while they hold numbers.
    /// </summary>
    public virtual decimal? ActualItemBalance { get; set; }
    public virtual decimal BalanceAfter { get; set; }
    public virtual decimal BalanceTotal { get; set; }
    /// <summary>
    /// ConversionRate, the main and secondary quantities and the balances are all stored values;
    /// this class converts nothing between units.
    /// </summary>
    public virtual decimal ConversionRate { get; set; }
    public virtual InvoiceItemVO InvoiceItem { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual ItemAttributeVO ItemColor { get; set; }
    /// <summary>
    /// The totalQuantity member at the end uses only the main quantities: In 10 and Out 4 give 6,
    /// whatever the secondary quantities or the stored balances hold.
    /// </summary>
    public virtual decimal MainQuantityBalance { get; set; }
    public virtual decimal MainQuantityIn { get; set; }
    public virtual decimal MainQuantityOut { get; set; }
    public virtual DateTime MovementDate { get; set; }
    public virtual string MovementProperty { get; set; }
    public virtual decimal PurchasePrice { get; set; }
    public virtual decimal SalePrice { get; set; }
    public virtual decimal SecondaryQuantityIn { get; set; }
    public virtual decimal SecondaryQuantityOut { get; set; }
    public virtual ItemAttributeVO SecondaryUnit { get; set; }
    public virtual int SequenceNo { get; set; }
    public virtual StockTransferItemVO StockTransferItem { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual ItemAttributeVO Unit { get; set; }

    // Price columns of the item analysis and balance reports
    public virtual decimal Price1 { get; set; }
    public virtual decimal Price2 { get; set; }
    public virtual decimal Price3 { get; set; }

    /// <summary>Net quantity moved: in less out.</summary>
    public virtual decimal totalQuantity => MainQuantityIn - MainQuantityOut;
}
