namespace Data.VO.Store;

public class ItemUnitVO : EntityBase
{
    public virtual string BarCode { get; set; }
    public virtual decimal ConversionRate { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual decimal PurchasePrice { get; set; }
    public virtual decimal SalePrice { get; set; }
    public virtual ItemAttributeVO Unit { get; set; }
}
