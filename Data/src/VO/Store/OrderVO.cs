/*
 * Describes a stored order: its party, branch, currency, items, cost centers, totals and status,
 * with enums for its kind, type, status and the source of its cost centers. Most members are plain
 * mapped properties. The NotMapped lists and IsSelected carry screen state only, and a few
 * read-only members derive grid text from other fields. The one method decides from the current
 * user and the last editor whether the order may be edited.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Resources;

namespace Data.VO.Store;

public class OrderVO : EntityBase
{
    /// <summary>
    /// FromItems is 0 and FromPropoerty is 1; each member's caption comes from the EnumCaptions key
    /// named in its attribute, so the shown text does not depend on the member name.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum CostCenterReadKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.FromItems))]
        FromItems,
        [DescriptionResourceKey(nameof(EnumCaptions.FromProperty))]
        FromPropoerty,
    }

    /// <summary>
    /// Members count from zero in the order written (Fixed 0 through SalesOrder 10), so inserting
    /// one in the middle shifts every later value.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Kinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Fixed))]
        Fixed,
        [DescriptionResourceKey(nameof(EnumCaptions.In))]
        In,
        [DescriptionResourceKey(nameof(EnumCaptions.Item))]
        Item,
        [DescriptionResourceKey(nameof(EnumCaptions.Normal))]
        Normal,
        [DescriptionResourceKey(nameof(EnumCaptions.Purchase))]
        Purchase,
        [DescriptionResourceKey(nameof(EnumCaptions.Purchased))]
        Purchased,
        [DescriptionResourceKey(nameof(EnumCaptions.Request))]
        Request,
        [DescriptionResourceKey(nameof(EnumCaptions.RequestForPrice))]
        RequestForPrice,
        [DescriptionResourceKey(nameof(EnumCaptions.Requisition))]
        Requsisition,
        [DescriptionResourceKey(nameof(EnumCaptions.Sale))]
        Sale,
        [DescriptionResourceKey(nameof(EnumCaptions.SalesOrder))]
        SalesOrder,
    }

    /// <summary>
    /// PurchaseOrder (9) and Purchase_Order (10) share one caption key, as do SalesOrder (15) and
    /// Sales_Order (16), but they are separate values, so they show the same text yet compare
    /// unequal.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum OrderTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.DineIn))]
        DineIn,
        [DescriptionResourceKey(nameof(EnumCaptions.Finish))]
        Finish,
        [DescriptionResourceKey(nameof(EnumCaptions.Invoice))]
        Invoice,
        [DescriptionResourceKey(nameof(EnumCaptions.Order))]
        Order,
        [DescriptionResourceKey(nameof(EnumCaptions.OrderFromCustomer))]
        OrderFromCustomer,
        [DescriptionResourceKey(nameof(EnumCaptions.PO))]
        PO,
        [DescriptionResourceKey(nameof(EnumCaptions.PUO))]
        PUO,
        [DescriptionResourceKey(nameof(EnumCaptions.Purchase))]
        Purchase,
        [DescriptionResourceKey(nameof(EnumCaptions.PurchaseOrder))]
        PurchaseOrder,
        [DescriptionResourceKey(nameof(EnumCaptions.PurchaseOrder))]
        Purchase_Order,
        [DescriptionResourceKey(nameof(EnumCaptions.RealEstateRental))]
        RealEstate_Rental,
        [DescriptionResourceKey(nameof(EnumCaptions.Request))]
        Request,
        [DescriptionResourceKey(nameof(EnumCaptions.Sale))]
        Sale,
        [DescriptionResourceKey(nameof(EnumCaptions.Sales))]
        Sales,
        [DescriptionResourceKey(nameof(EnumCaptions.SalesOrder))]
        SalesOrder,
        [DescriptionResourceKey(nameof(EnumCaptions.SalesOrder))]
        Sales_Order,
        [DescriptionResourceKey(nameof(EnumCaptions.Simple))]
        Simple,
        [DescriptionResourceKey(nameof(EnumCaptions.Stock))]
        Stock,
        [DescriptionResourceKey(nameof(EnumCaptions.Transfer))]
        Transfer,
    }

    /// <summary>
    /// Opened through served run 0 to 14; the lower-case members are values of their own except
    /// canceled.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Statuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Opened))]
        Opened,
        [DescriptionResourceKey(nameof(EnumCaptions.Approved))]
        Approved,
        [DescriptionResourceKey(nameof(EnumCaptions.Billed))]
        Billed,
        [DescriptionResourceKey(nameof(EnumCaptions.Canceled))]
        Canceled,
        [DescriptionResourceKey(nameof(EnumCaptions.Closed))]
        Closed,
        [DescriptionResourceKey(nameof(EnumCaptions.Completed))]
        Completed,
        [DescriptionResourceKey(nameof(EnumCaptions.Done))]
        Done,
        [DescriptionResourceKey(nameof(EnumCaptions.Finished))]
        Finished,
        [DescriptionResourceKey(nameof(EnumCaptions.Ordered))]
        Ordered,
        [DescriptionResourceKey(nameof(EnumCaptions.Received))]
        Received,
        [DescriptionResourceKey(nameof(EnumCaptions.Paid))]
        paid,
        [DescriptionResourceKey(nameof(EnumCaptions.Pending))]
        pending,
        [DescriptionResourceKey(nameof(EnumCaptions.Processing))]
        processing,
        [DescriptionResourceKey(nameof(EnumCaptions.Ready))]
        ready,
        [DescriptionResourceKey(nameof(EnumCaptions.Served))]
        served,
        /// <summary>
        /// canceled takes Canceled's value 3, so both names set the same status and a stored status
        /// cannot show which was used; it carries AliasCaption in place of a caption key of its
        /// own.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.Canceled))]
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
    /// <summary>
    /// Starts at 1 rather than the decimal default of 0 on every new order.
    /// </summary>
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
    /// <summary>
    /// The only list created with the order, so items can be added to a new order at once;
    /// Conditions, Files, OrderCostCenters and OrderFollowups start null until set or loaded.
    /// </summary>
    public virtual IList<OrderItemVO> OrderItems { get; set; } = new List<OrderItemVO>();
    public virtual OrderPropertiesVO OrderProperty { get; set; }
    public virtual decimal OrderTotal { get; set; }
    public virtual decimal OrderTotalNet { get; set; }
    public virtual OrderTypes OrderType { get; set; }
    /// <summary>
    /// Gives the enum member name, not its EnumCaptions caption; for Purchase_Order the text is
    /// "Purchase_Order".
    /// </summary>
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
    /// <summary>
    /// Also the raw member name; for the value shared by Canceled and canceled, .NET does not fix
    /// which of the two names comes back.
    /// </summary>
    public virtual string StatusDescrption => Status.ToString();

    /// <summary>
    /// The current user may edit a new order, an order he last edited, or any order when he is an
    /// administrator.
    /// </summary>
    public virtual bool UserIdHasPrivileges_To_Edit()
    {
        // Read once, so the null check and the type and id tests all see the same user.
        var user = UserCurrentStatic;
        // With no current user nobody may edit, not even a new order.
        if (user == null)
            return false;
        // These three user types may edit any order, whoever last edited it.
        if (user.UserType is UserVO.UserTypes.Admin
            or UserVO.UserTypes.SuperAdmin or UserVO.UserTypes.Developer)
            return true;
        // Other users pass on an unsaved order (empty Id), on one with no recorded editor, or when
        // the last editor has their id; a saved order last edited by another user gives false.
        return Id == Guid.Empty || UserEdited == null || UserEdited.Id == user.Id;
    }
}
