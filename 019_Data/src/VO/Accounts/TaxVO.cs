namespace Data.VO.Accounts;

public class TaxVO : EntityBase
{
    public enum TaxKinds
    {
        Sale,
        Purchase,
        Revenue,
        VAT,
        Items,
        Service,
        Waiver,
        SalaryTax,
        Both,
        Sales = Sale,
        SalesTax = Sale,
        SaleTax = Sale,
        Sell = Sale,
        Selling = Sale,
        ضريبة_بيع = Sale,
        PurchaseTax = Purchase,
        Buy = Purchase
    }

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

    public virtual decimal Rate => PercentageTax;
}
