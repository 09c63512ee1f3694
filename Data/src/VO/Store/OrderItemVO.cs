/*
 * Describes one line of an order: the item with its color, size and unit, quantity, price,
 * discount, tax and totals, and delivery tracking through QuantityDelivered and QuantityLeft.
 * TotalCost, TotalExcludeTax and OrderRowStatus are derived on read. RequestItemSource can point
 * at another order line.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts;

namespace Data.VO.Store;

public class OrderItemVO : EntityBase
{
    /// <summary>
    /// VoidedInvoiceReport shares SaleInvoiceItem's value 2, so code switching on the value cannot
    /// tell the two apart. A switch listing both as cases does not compile.
    /// </summary>
    public enum ReportModes
    {
        Details,
        OrderItem,
        SaleInvoiceItem,
        StatusReport,
        VoidedInvoiceReport = SaleInvoiceItem,
    }

    public virtual CostCenterVO CostCenter { get; set; }
    public virtual string Discount { get; set; }
    public virtual decimal DiscountedMoney { get; set; }
    public virtual bool HideSpecialOfferInInvoice { get; set; }
    public virtual string InputCode { get; set; }
    [NotMapped] // screen state
    public virtual bool IsSelected { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual ItemAttributeVO ItemColor { get; set; }
    public virtual decimal ItemCost { get; set; }
    public virtual int ItemGiftParentRow { get; set; }
    public virtual decimal ItemPrice { get; set; }
    public virtual bool ItemPriceIncludingTax { get; set; }
    public virtual int ItemSequence { get; set; }
    public virtual ItemAttributeVO ItemSize { get; set; }
    public virtual string Note { get; set; }
    public virtual OrderVO OrderParent { get; set; }
    public virtual decimal PercentageTax { get; set; }
    public virtual decimal ProfitCalculation { get; set; }
    /// <summary>
    /// TotalCost multiplies this by ItemPrice, e.g. 3 × 12.5 = 37.5. Neither the Discount text nor
    /// DiscountedMoney plays a part in it.
    /// </summary>
    public virtual decimal Quantity { get; set; }
    public virtual decimal QuantityDelivered { get; set; }
    /// <summary>
    /// OrderRowStatus reads Completed when this is 0 or below, e.g. 0 or -1, and Opened above that,
    /// e.g. 0.5.
    /// </summary>
    public virtual decimal QuantityLeft { get; set; }
    public virtual string Reference { get; set; }
    public virtual OrderItemVO RequestItemSource { get; set; }
    public virtual InvoiceItemVO.RowStatuses RowStatus { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual TaxVO Tax { get; set; }
    public virtual decimal TaxAmount { get; set; }
    /// <summary>Line value before discount: quantity times price.</summary>
    public virtual decimal TotalCost => Quantity * ItemPrice;
    /// <summary>Gross total without its tax when the price includes tax.</summary>
    public virtual decimal TotalExcludeTax => ItemPriceIncludingTax ? TotalGross - TaxAmount : TotalGross;
    /// <summary>
    /// Stored, not computed. TotalExcludeTax subtracts TaxAmount from it only when
    /// ItemPriceIncludingTax is set, e.g. 115 with tax 15 gives 100; otherwise it returns 115
    /// unchanged.
    /// </summary>
    public virtual decimal TotalGross { get; set; }
    public virtual decimal TotalNetExcludingTax { get; set; }
    public virtual decimal TotalNetLeft { get; set; }
    public virtual ItemAttributeVO Unit { get; set; }
    public virtual bool isInInvoice { get; set; }
    public virtual ItemVO itemSpecialOfferParent { get; set; }
    public virtual decimal Total { get; set; }

    /// <summary>Completed once nothing is left to deliver, else still open.</summary>
    public virtual OrderVO.Statuses OrderRowStatus => QuantityLeft <= 0 ? OrderVO.Statuses.Completed : OrderVO.Statuses.Opened;
}
