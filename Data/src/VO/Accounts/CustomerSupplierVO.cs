/*
 * Describes a customer, supplier or other party as a tree node linked through Parent. It holds the
 * party's ledger account, branch, taxes, price policy, credit terms, discount card, identity and
 * contact details, plus lists of contacts, documents, item prices and representatives. Nested
 * enums give the party kind, node type, price policy and the fallback when a special price is
 * missing. CodeName and RepresentativeListNames are derived text for lists, and the NotMapped
 * members at the end carry screen and query values that are never stored.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using Data.VO.Online;
using Data.VO.Resources;

namespace Data.VO.Accounts;

public class CustomerSupplierVO : EntityBase
{
    /// <summary>
    /// Members are numbered by position: Customer is 0, Supplier 1, Teacher 2, CustomerIndex 3,
    /// SupplierIndex 4 and Null 5. The upper-case aliases share the first two values, so a new
    /// member added after Null keeps every existing number.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Kinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Customer))]
        Customer,
        [DescriptionResourceKey(nameof(EnumCaptions.Supplier))]
        Supplier,
        [DescriptionResourceKey(nameof(EnumCaptions.Teacher))]
        Teacher,
        [DescriptionResourceKey(nameof(EnumCaptions.CustomerIndex))]
        CustomerIndex,
        [DescriptionResourceKey(nameof(EnumCaptions.SupplierIndex))]
        SupplierIndex,
        /// <summary>
        /// Null is an ordinary member with the caption key None, not a null reference; its value is
        /// 5.
        /// </summary>
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        Null,
        [AliasCaption(nameof(EnumCaptions.Customer))]
        CUSTOMER = Customer,
        [AliasCaption(nameof(EnumCaptions.Supplier))]
        SUPPLIER = Supplier
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum NodeTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Group))]
        Group,
        [DescriptionResourceKey(nameof(EnumCaptions.Detail))]
        Detail,
        [DescriptionResourceKey(nameof(EnumCaptions.Main))]
        Main,
        [DescriptionResourceKey(nameof(EnumCaptions.Sub))]
        Sub,
        [DescriptionResourceKey(nameof(EnumCaptions.SubTotal))]
        SubTotal,
        [DescriptionResourceKey(nameof(EnumCaptions.Tree))]
        Tree,
        [AliasCaption(nameof(EnumCaptions.Group))]
        ParentNode = Group,
        [AliasCaption(nameof(EnumCaptions.Group))]
        Node = Group,
        [AliasCaption(nameof(EnumCaptions.Group))]
        NODE = Group
    }

    /// <summary>
    /// Automatic is 0, so a new record has it until a policy is set, because the property has no
    /// initializer. DefaultPricePolicy and SpecificPricePolicy are aliases of ItemCard and
    /// SpecialPrice.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum PricePolicies
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Automatic))]
        Automatic,
        [DescriptionResourceKey(nameof(EnumCaptions.ItemCard))]
        ItemCard,
        [DescriptionResourceKey(nameof(EnumCaptions.LastEntryPrice))]
        LastEntryPrice,
        [DescriptionResourceKey(nameof(EnumCaptions.CostPrice))]
        CostPrice,
        [DescriptionResourceKey(nameof(EnumCaptions.SalePrice))]
        SalePrice,
        [DescriptionResourceKey(nameof(EnumCaptions.PurchasePrice))]
        PurchasePrice,
        [DescriptionResourceKey(nameof(EnumCaptions.WholesalePrice))]
        WholesalePrice,
        [DescriptionResourceKey(nameof(EnumCaptions.WholesalePriceHalf))]
        WholesalePriceHalf,
        [DescriptionResourceKey(nameof(EnumCaptions.SpecialPrice))]
        SpecialPrice,
        [DescriptionResourceKey(nameof(EnumCaptions.AveragePrice))]
        AveragePrice,
        [DescriptionResourceKey(nameof(EnumCaptions.LastSalePrices))]
        LastSalePrices,
        [DescriptionResourceKey(nameof(EnumCaptions.LastEntry))]
        LastEntry,
        [AliasCaption(nameof(EnumCaptions.ItemCard))]
        DefaultPricePolicy = ItemCard,
        [AliasCaption(nameof(EnumCaptions.SpecialPrice))]
        SpecificPricePolicy = SpecialPrice
    }

    /// <summary>What is charged for an item that has no special price for this customer.</summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum SpecialPriceNotDefinedPolicies
    {
        [DescriptionResourceKey(nameof(EnumCaptions.ItemPrice))]
        ItemPrice,
        [DescriptionResourceKey(nameof(EnumCaptions.LastSalePrice))]
        LastSalePrice,
        [DescriptionResourceKey(nameof(EnumCaptions.NotAllowed))]
        NotAllowed
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual Kinds Kind { get; set; }
    public virtual NodeTypes NodeType { get; set; }
    public virtual CustomerSupplierVO Parent { get; set; }
    public virtual AccountVO Account { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual ClassificationVO Classification { get; set; }
    public virtual BankVO Bank { get; set; }
    public virtual NationalityVO Nationality { get; set; }
    public virtual TaxVO SaleTax { get; set; }
    public virtual TaxVO PurchaseTax { get; set; }
    public virtual OnlineUserVO TenantUser { get; set; }
    /// <summary>
    /// The gender enum is the one declared on EmployeeVO, so parties and employees share its
    /// values.
    /// </summary>
    public virtual EmployeeVO.Genders Gender { get; set; }
    public virtual PricePolicies PricePolicy { get; set; }
    public virtual SpecialPriceNotDefinedPolicies SpecialPriceNotDefinedPolicy { get; set; }
    public virtual bool AddAcountByDefault { get; set; }
    /// <summary>
    /// New records start active, unlike IsCompany and AddAcountByDefault, which start false.
    /// </summary>
    public virtual bool IsActive { get; set; } = true;
    public virtual bool IsCompany { get; set; }
    public virtual CommonVO.ToggleOption IsLead { get; set; }
    public virtual int CreditDays { get; set; }
    public virtual decimal CreditLimit { get; set; }
    public virtual DiscountVO Discount { get; set; }
    public virtual string DiscountCardNumber { get; set; }
    /// <summary>
    /// Nullable, so a card with no expiry is null; DateOfBirth below is not nullable and reads as
    /// DateTime.MinValue when unset.
    /// </summary>
    public virtual DateTime? DiscountCardExpiryDate { get; set; }
    public virtual DateTime DateOfBirth { get; set; }
    public virtual string IdNumber { get; set; }
    public virtual DateTime? IDExpiry { get; set; }
    public virtual string TaxNumber { get; set; }
    public virtual string IBAN { get; set; }
    public virtual string SalesREP { get; set; }
    public virtual string CellPhone { get; set; }
    public virtual string LandPhone { get; set; }
    public virtual string Fax { get; set; }
    public virtual string Email { get; set; }
    public virtual string WebSite { get; set; }
    public virtual string HomeAdrees { get; set; }
    public virtual string WorkAdrees { get; set; }
    public virtual string PostCode { get; set; }
    public virtual string Note { get; set; }
    public virtual byte[] Photo { get; set; }
    /// <summary>
    /// The lists start empty so a new record can be added to without a null check; the setters
    /// still accept null, which RepresentativeListNames guards against.
    /// </summary>
    public virtual IList<ContactVO> ContactList { get; set; } = new List<ContactVO>();
    public virtual IList<DocumentVO> Documents { get; set; } = new List<DocumentVO>();
    public virtual IList<CustomerSupplierItemPricesVO> CustomerSupplierItemPrices { get; set; } = new List<CustomerSupplierItemPricesVO>();
    public virtual IList<CustomerSupplierRepresentativeVO> Representatives { get; set; } = new List<CustomerSupplierRepresentativeVO>();

    /// <summary>
    /// Example: Code "C001" with Name "Main Store" gives "C001 - Main Store". A null Code or Name
    /// leaves that side empty, as in " - Main Store".
    /// </summary>
    public virtual string CodeName => $"{Code} - {Name}";

    /// <summary>
    /// Yields "" for a null list, skips links whose Representative is null, and joins the rest with
    /// ", " in list order, so representatives named A and B give "A, B". A representative with a
    /// null name still adds an empty entry.
    /// </summary>
    public virtual string RepresentativeListNames =>
        Representatives == null ? "" : string.Join(", ", Representatives.Where(o => o.Representative != null).Select(o => o.Representative.Name));

    /// <summary>Opening balance entered on the opening-balance allocation screen.</summary>
    [NotMapped]
    public virtual decimal OpeningBalance { get; set; }

    /// <summary>History of this customer's discount card, filled on demand.</summary>
    [NotMapped]
    public virtual IList<CardLogVO> CardLogList { get; set; }

    // Lease columns of the customer list, filled by its query.
    [NotMapped]
    public virtual Guid LeaseId { get; set; }
    [NotMapped]
    public virtual string RealEstateName { get; set; }
    [NotMapped]
    public virtual string RealEstateUnit { get; set; }
}
