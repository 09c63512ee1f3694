/*
 * Links a parent item to an offered item with a quantity, a discount held as text, and a sale
 * price whose meaning SalePriceKind selects.
 */
namespace Data.VO.Store;

public class ItemSpecialOfferVO : EntityBase
{
    /// <summary>
    /// BaseOnItemPrice is 0, so a new offer's SalePriceKind is BaseOnItemPrice, not Default.
    /// </summary>
    public enum SalePriceKinds
    {
        BaseOnItemPrice,
        Default,
        FixedPrice,
        SalePrice,
    }

    public virtual string Discount { get; set; }
    public virtual ItemVO ItemParent { get; set; }
    public virtual ItemVO ItemSpecial { get; set; }
    public virtual int Quantity { get; set; }
    public virtual decimal SalePrice { get; set; }
    public virtual SalePriceKinds SalePriceKind { get; set; }
}
