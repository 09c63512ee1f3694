/*
 * Holds a single outgoing expiry date, with no quantity or item link of its own.
 */
namespace Data.VO.Store;

public class ItemExpiryDateOutVO : EntityBase
{
    public virtual DateTime ExpiryDateOut { get; set; }
}
