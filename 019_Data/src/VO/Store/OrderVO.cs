using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;

namespace Data.VO.Store;

public class OrderVO : EntityBase
{
    public enum CostCenterReadKinds
    {
        FromItems,
        FromPropoerty,
    }

    public enum Kinds
    {
        Fixed,
        In,
        Item,
        Normal,
        Purchase,
        Purchased,
        Request,
        RequestForPrice,
        Requsisition,
        Sale,
        SalesOrder,
    }

    public enum OrderTypes
    {
        None,
        DineIn,
        Finish,
        Invoice,
        Order,
        OrderFromCustomer,
        PO,
        PUO,
        Purchase,
        PurchaseOrder,
        Purchase_Order,
        RealEstate_Rental,
        Request,
        Sale,
        Sales,
        SalesOrder,
        Sales_Order,
        Simple,
        Stock,
        Transfer,
    }

    public enum Statuses
    {
        Opened,
        Approved,
        Billed,
        Canceled,
        Closed,
        Completed,
        Done,
        Finished,
        Ordered,
        Received,
        paid,
        pending,
        processing,
        ready,
        served,
        canceled = Canceled,
    }

    public virtual AccountVO AccountClient { get; set; }
    public virtual string BookNumber { get; set; }
    public virtual BranchVO Branch { get; set; }
    [NotMapped] // lookup lists of the order screen, not stored
    public virtual IList<ItemUnitVO> BranchItemUnits { get; set; }
    public virtual InvoiceVO.Categories Category { get; set; }
    public virtual string ClientName { get; set; }
    public virtual string ClientPhone { get; set; }
    public virtual string Code { get; set; }
    public virtual IList<ConditionVO> Conditions { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    [NotMapped] // lookup lists of the order screen, not stored
    public virtual IList<CostCenterVO> CostCenters { get; set; }
    public virtual DateTime CreatedDate { get; set; }
    public virtual CurrencyVO Currency { get; set; }
    public virtual decimal CurrencyEquivalent { get; set; } = 1;
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    public virtual string DeletedReason { get; set; }
    public virtual decimal DiscountedMoney { get; set; }
    public virtual string Document { get; set; }
    public virtual DateTime DueDate { get; set; }
    public virtual IList<FileVO> Files { get; set; }
    public virtual FloorPlanVO FloorPlan { get; set; }
    public virtual bool IsDeleted { get; set; }
    [NotMapped] // screen state
    public virtual bool IsSelected { get; set; }
    public virtual Kinds Kind { get; set; }
    public virtual string Note { get; set; }
    public virtual IList<OrderCostCenterVO> OrderCostCenters { get; set; }
    public virtual DateTime OrderDate { get; set; }
    public virtual IList<FollowupVO> OrderFollowups { get; set; }
    public virtual IList<OrderItemVO> OrderItems { get; set; } = new List<OrderItemVO>();
    public virtual OrderPropertiesVO OrderProperty { get; set; }
    public virtual decimal OrderTotal { get; set; }
    public virtual decimal OrderTotalNet { get; set; }
    public virtual OrderTypes OrderType { get; set; }
    public virtual string OrderTypeDescrption => OrderType.ToString();
    public virtual RepresentativeVO Representative { get; set; }
    public virtual ContactVO ShippingAddress { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual Statuses Status { get; set; }
    public virtual decimal TaxAmountTotal { get; set; }
    public virtual decimal TotalGross { get; set; }
    public virtual UserVO UserEdited { get; set; }

    // Shown by the order grids
    public virtual DateTime OrderTime => CreatedDate;
    public virtual string StatusDescrption => Status.ToString();

    /// <summary>
    /// The current user may edit a new order, an order he last edited, or any order when he is an
    /// administrator.
    /// </summary>
    public virtual bool UserIdHasPrivileges_To_Edit()
    {
        var user = UserCurrentStatic;
        if (user == null)
            return false;
        if (user.UserType is UserVO.UserTypes.Admin or UserVO.UserTypes.Administrator
            or UserVO.UserTypes.SuperAdmin or UserVO.UserTypes.Developer)
            return true;
        return Id == Guid.Empty || UserEdited == null || UserEdited.Id == user.Id;
    }
}
