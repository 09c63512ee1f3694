/*
 * Wraps one item group reference, as an entry of OrderPropertiesVO.OrderItemGroups.
 */
namespace Data.VO.Store;

public class OrderItemGroupVO : EntityBase
{
    public virtual StoreVO ItemGroup { get; set; }
}
