/*
 * Links an add-on item to a parent item and a unit attribute.
 */
namespace Data.VO.Store;

public class AddOnsVO : EntityBase
{
    public virtual ItemVO Item { get; set; }
    public virtual ItemVO ItemParent { get; set; }
    public virtual ItemAttributeVO ItemUnit { get; set; }
}
