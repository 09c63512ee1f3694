/*
 * Records the cancellation of an order: the parent order, a reason and a date. Its own kind,
 * status and type fields are typed with OrderVO's enums.
 */
namespace Data.VO.Store;

public class OrderCanceledVO : EntityBase
{
    public virtual string Code { get; set; }
    public virtual DateTime Date { get; set; }
    public virtual OrderVO.Kinds Kind { get; set; }
    public virtual int Number { get; set; }
    public virtual OrderVO OrderParent { get; set; }
    public virtual string Reason { get; set; }
    public virtual OrderVO.Statuses Status { get; set; }
    public virtual OrderVO.OrderTypes Type { get; set; }
}
