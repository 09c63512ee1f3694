/*
 * One priced item line on a maintenance request, with a payment kind that splits the cost between
 * customer and insurance, and a computed net total.
 */
using Data.VO.Accounts;
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.Maintenance;

public class MaintenanceRequestItemVO : EntityBase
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

    public virtual decimal ItemPrice { get; set; }
    public virtual decimal PercentageTax { get; set; }
    public virtual decimal Quantity { get; set; }
    public virtual TaxVO Tax { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual decimal Discount { get; set; }
    public virtual decimal TaxAmount { get; set; }
    /// <summary>
    /// Discount and TaxAmount are stored amounts, not derived from PercentageTax here: price 50,
    /// quantity 3, discount 10 and tax 21 give 161.
    /// </summary>
    public virtual decimal TotalNet => ItemPrice * Quantity - Discount + TaxAmount;
    public virtual PaymentKinds PaymentKind { get; set; }
    public virtual string CustomerAmountInput { get; set; }
    public virtual string InsuranceAmountInput { get; set; }
    public virtual string Note { get; set; }
}
