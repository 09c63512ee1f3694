using Data.VO.Store;

namespace Data.VO.Accounts;

/// <summary>A special price of an item unit for one customer or supplier.</summary>
public class CustomerSupplierItemPricesVO : EntityBase
{
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual ItemAttributeVO Unit { get; set; }
    public virtual string BarCode { get; set; }
    public virtual decimal SalePrice { get; set; }
    public virtual decimal PurchasePrice { get; set; }
}
