/*
 * Describes a tax: its kind, percentage, whether it is included in the price, its category, its
 * ledger account and whether it is the default. TaxKinds gives the kinds under many alias names,
 * and Rate is another name for PercentageTax.
 */
using Data.VO.Resources;

namespace Data.VO.Accounts;

public class TaxVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum TaxKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Sale))]
        Sale,
        [DescriptionResourceKey(nameof(EnumCaptions.Purchase))]
        Purchase,
        [DescriptionResourceKey(nameof(EnumCaptions.Revenue))]
        Revenue,
        [DescriptionResourceKey(nameof(EnumCaptions.Vat))]
        VAT,
        [DescriptionResourceKey(nameof(EnumCaptions.Items))]
        Items,
        [DescriptionResourceKey(nameof(EnumCaptions.Service))]
        Service,
        [DescriptionResourceKey(nameof(EnumCaptions.Waiver))]
        Waiver,
        [DescriptionResourceKey(nameof(EnumCaptions.SalaryTax))]
        SalaryTax,
        [DescriptionResourceKey(nameof(EnumCaptions.Both))]
        Both,
        /// <summary>
        /// The names from Sales through ضريبة_بيع all share Sale's value 0, and PurchaseTax and Buy
        /// share Purchase's value 1, so stored data keeps only the base kind.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.Sale))]
        Sales = Sale,
        [AliasCaption(nameof(EnumCaptions.Sale))]
        SalesTax = Sale,
        [AliasCaption(nameof(EnumCaptions.Sale))]
        SaleTax = Sale,
        [AliasCaption(nameof(EnumCaptions.Sale))]
        Sell = Sale,
        [AliasCaption(nameof(EnumCaptions.Sale))]
        Selling = Sale,
        [AliasCaption(nameof(EnumCaptions.Sale))]
        ضريبة_بيع = Sale,
        [AliasCaption(nameof(EnumCaptions.Purchase))]
        PurchaseTax = Purchase,
        [AliasCaption(nameof(EnumCaptions.Purchase))]
        Buy = Purchase
    }

    /// <summary>
    /// These members carry no caption keys; Tax is 0, Percentage 1 and Amount 2.
    /// </summary>
    public enum CalcKinds
    {
        Tax,
        Percentage,
        Amount
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual TaxKinds TaxKind { get; set; }
    public virtual decimal PercentageTax { get; set; }
    public virtual bool InPrice { get; set; }
    public virtual string TaxCategory { get; set; }
    public virtual AccountVO AccountTax { get; set; }
    public virtual bool IsDefault { get; set; }
    public virtual string Note { get; set; }

    /// <summary>
    /// Reads the same stored value as PercentageTax, so there is nothing to set separately.
    /// </summary>
    public virtual decimal Rate => PercentageTax;
}
