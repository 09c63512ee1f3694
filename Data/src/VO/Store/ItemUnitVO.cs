/*
 * Defines one sale or purchase unit of an item: its barcode, conversion rate, prices and unit
 * attribute. Grid columns add dimensions, shape, gift and entitlement quantities, a count and a
 * billing flag.
 */
namespace Data.VO.Store;

public class ItemUnitVO : EntityBase
{
    public virtual string BarCode { get; set; }
    public virtual decimal ConversionRate { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual decimal PurchasePrice { get; set; }
    public virtual decimal SalePrice { get; set; }
    public virtual ItemAttributeVO Unit { get; set; }

    // Columns of the item units grid
    public virtual decimal Height { get; set; }
    public virtual decimal Width { get; set; }
    /// <summary>
    /// Computed on read and never stored, e.g. Height 2.5 and Width 4 give 10, and either side at 0
    /// gives 0.
    /// </summary>
    public virtual decimal Area => Height * Width;
    public virtual string Shape { get; set; }
    public virtual decimal ForGiftQuantity { get; set; }
    public virtual decimal EntitleQuantity { get; set; }
    public virtual decimal Count { get; set; }
    public virtual bool IsCustomerBillable { get; set; }
}
