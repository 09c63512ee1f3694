/*
 * Records how much of one item sits on one shelf, itself a StoreVO.
 */
namespace Data.VO.Store;

public class ShelfItemVO : EntityBase
{
    public virtual ItemVO Item { get; set; }
    public virtual decimal Quantity { get; set; }
    public virtual StoreVO Shelf { get; set; }
}
