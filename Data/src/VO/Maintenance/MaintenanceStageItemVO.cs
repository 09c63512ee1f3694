/*
 * One item used in a job stage, priced as gross, net before tax and net. The amount is split
 * between customer and insurance, and the item links to its invoice line once billed.
 */
using Data.VO.Accounts;
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.Maintenance;

public class MaintenanceStageItemVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum PaymentKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Customer))]
        Customer,
        [DescriptionResourceKey(nameof(EnumCaptions.Insurance))]
        Insurance,
        [DescriptionResourceKey(nameof(EnumCaptions.Mixed))]
        Mixed,
    }

    /// <summary>
    /// IsInvoiced is a separate flag from InvoiceItem; this class does not tie the two together.
    /// </summary>
    public virtual bool IsInvoiced { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual decimal Quantity { get; set; }
    public virtual decimal ItemPrice { get; set; }
    /// <summary>The discount as typed: an amount or a formula such as "10%".</summary>
    public virtual string Discount { get; set; }
    public virtual decimal DiscountedMoney { get; set; }
    public virtual TaxVO Tax { get; set; }
    public virtual decimal PercentageTax { get; set; }
    public virtual decimal TaxAmount { get; set; }
    public virtual PaymentKinds PaymentKind { get; set; }
    public virtual decimal CustomerAmount { get; set; }
    public virtual decimal InsuranceAmount { get; set; }
    public virtual string CustomerAmountInput { get; set; }
    public virtual string InsuranceAmountInput { get; set; }
    /// <summary>
    /// Worked chain: price 20 and quantity 5 give 100 gross; DiscountedMoney 10 leaves 90;
    /// TaxAmount 13.5 makes 103.5 net. Only DiscountedMoney enters the totals, the Discount text
    /// does not.
    /// </summary>
    public virtual decimal TotalGross => ItemPrice * Quantity;
    public virtual decimal TotalNetExcludingTax => TotalGross - DiscountedMoney;
    public virtual decimal TotalNet => TotalNetExcludingTax + TaxAmount;
    /// <summary>The invoice line this item was billed on; null until invoiced.</summary>
    public virtual InvoiceItemVO InvoiceItem { get; set; }
}
