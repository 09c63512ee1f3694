using Data.VO.Accounts;
using Data.VO.Store;

namespace AppServer.AppCode;

/// <summary>The defaults and state the invoice screen reads while an invoice is entered.</summary>
public partial class AppHelper
{
    /// <summary>The kind of the invoice being entered.</summary>
    public static InvoiceVO.Kinds InvoiceType { get; set; }
    public static InvoiceVO.Kinds Kind { get => InvoiceType; set => InvoiceType = value; }
    public static InvoiceVO.InvoiceTypes? DefaultInvoiceType { get; set; }

    /// <summary>The item group and sub-group the item search is limited to, and the ids of the groups under them.</summary>
    public static Guid ItemGroupId { get; set; }
    public static Guid ItemSubGroupId { get; set; }
    public static string CategoryIds { get; set; }

    public static StoreVO StoreDefault { get; set; }
    public static AccountVO AccountDefault { get; set; }
    public static AccountVO AccountDiscount { get; set; }
    public static bool IgnoreCostCenter { get; set; }
    public static bool DefaultCostCenter { get; set; }

    /// <summary>Whether the invoice discount may be typed in.</summary>
    public static bool DiscountFlag { get; set; } = true;
    /// <summary>Whether the currency rate is locked once the invoice has lines.</summary>
    public static bool RateControl { get; set; }
    public static int DiscountFormType { get; set; }
    public static int Global_QuickDiscount { get; set; }

    /// <summary>The digits prices are rounded to.</summary>
    public static int RoundNumberPrice => Fraction;
}
