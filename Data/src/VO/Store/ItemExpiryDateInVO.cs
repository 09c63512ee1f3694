/*
 * Holds an expiry date together with the quantity still left under it.
 */
namespace Data.VO.Store;

public class ItemExpiryDateInVO : EntityBase
{
    public virtual decimal QuantityLeft { get; set; }
    public virtual DateTime ExpiryDate { get; set; }
}
