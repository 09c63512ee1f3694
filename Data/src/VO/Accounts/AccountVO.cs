/*
 * A chart-of-accounts entry. Its place in the tree comes from Parent and AccountLevel, and three
 * enums classify it by node role, account kind and cash-flow section. Opening, local, main and
 * balance debit/credit amounts sit in separate fields, and derived properties give the local
 * balance and text forms of the code and name. Each enum takes display captions from EnumCaptions
 * through attributes, and alias members reuse the numbers of earlier members, so they add no new
 * values.
 */
using Data.VO.Commons;
using Data.VO.Resources;

namespace Data.VO.Accounts;

public class AccountVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum NodeTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Node))]
        Node,
        [DescriptionResourceKey(nameof(EnumCaptions.Leaf))]
        Leaf,
        [DescriptionResourceKey(nameof(EnumCaptions.Detail))]
        Detail,
        [DescriptionResourceKey(nameof(EnumCaptions.Group))]
        Group,
        [DescriptionResourceKey(nameof(EnumCaptions.SubAccount))]
        SubAccount,
        [DescriptionResourceKey(nameof(EnumCaptions.Parent))]
        Parent,
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.Master))]
        Master,
        [DescriptionResourceKey(nameof(EnumCaptions.Account))]
        Account,
        [DescriptionResourceKey(nameof(EnumCaptions.Sub))]
        Sub,
        [DescriptionResourceKey(nameof(EnumCaptions.Main))]
        Main,
        [DescriptionResourceKey(nameof(EnumCaptions.GroupAccount))]
        GroupAccount,
        [DescriptionResourceKey(nameof(EnumCaptions.AccountEntry))]
        AccountEntry,
        [DescriptionResourceKey(nameof(EnumCaptions.AccountFolder))]
        AccountFolder,
        [DescriptionResourceKey(nameof(EnumCaptions.Final))]
        Final,
        [DescriptionResourceKey(nameof(EnumCaptions.Document))]
        Document,
        [DescriptionResourceKey(nameof(EnumCaptions.Branch))]
        Branch,
        [DescriptionResourceKey(nameof(EnumCaptions.Posted))]
        Posted,
        [DescriptionResourceKey(nameof(EnumCaptions.Integral))]
        Integral,
        [DescriptionResourceKey(nameof(EnumCaptions.List))]
        List,
        /// <summary>
        /// Aliases: H and NODE equal Node, L equals Leaf, GROUP equals Group, Details equals
        /// Detail, and ACCOUNT equals Account. Each alias takes the primary's caption through
        /// AliasCaption, so parsing either name gives the same value.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.Node))]
        H = Node,
        [AliasCaption(nameof(EnumCaptions.Leaf))]
        L = Leaf,
        [AliasCaption(nameof(EnumCaptions.Group))]
        GROUP = Group,
        [AliasCaption(nameof(EnumCaptions.Node))]
        NODE = Node,
        [AliasCaption(nameof(EnumCaptions.Detail))]
        Details = Detail,
        [AliasCaption(nameof(EnumCaptions.Account))]
        ACCOUNT = Account
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum AccountTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.Assets))]
        Assets,
        [DescriptionResourceKey(nameof(EnumCaptions.Liabilities))]
        Liabilities,
        [DescriptionResourceKey(nameof(EnumCaptions.Equity))]
        Equity,
        [DescriptionResourceKey(nameof(EnumCaptions.Income))]
        Income,
        [DescriptionResourceKey(nameof(EnumCaptions.Expenses))]
        Expenses,
        [DescriptionResourceKey(nameof(EnumCaptions.Customer))]
        Customer,
        [DescriptionResourceKey(nameof(EnumCaptions.Supplier))]
        Supplier,
        [DescriptionResourceKey(nameof(EnumCaptions.BankCash))]
        BankCash,
        [DescriptionResourceKey(nameof(EnumCaptions.Cheque))]
        Cheque,
        [DescriptionResourceKey(nameof(EnumCaptions.PdcRec))]
        PdcRec,
        /// <summary>
        /// The member is spelled PermanetAssets but is captioned through the PermanentAssets key.
        /// </summary>
        [DescriptionResourceKey(nameof(EnumCaptions.PermanentAssets))]
        PermanetAssets,
        [DescriptionResourceKey(nameof(EnumCaptions.FixedAssets))]
        FixedAssets,
        [DescriptionResourceKey(nameof(EnumCaptions.CurrentAssets))]
        CurrentAssets,
        [DescriptionResourceKey(nameof(EnumCaptions.Provisions))]
        Provisions,
        [DescriptionResourceKey(nameof(EnumCaptions.ProvisionsAndReserves))]
        ProvisionsAndReserves,
        [DescriptionResourceKey(nameof(EnumCaptions.NegativeBalance))]
        NegativeBalance,
        [DescriptionResourceKey(nameof(EnumCaptions.Expired))]
        Expired,
        [DescriptionResourceKey(nameof(EnumCaptions.Debit))]
        Debit,
        [DescriptionResourceKey(nameof(EnumCaptions.Capital))]
        Capital,
        [DescriptionResourceKey(nameof(EnumCaptions.Unassets))]
        Unassets,
        [DescriptionResourceKey(nameof(EnumCaptions.InvestmentsAndSalesContracts))]
        InvestmentsAndSalesContracts,
        [DescriptionResourceKey(nameof(EnumCaptions.UnearnedIncome))]
        UnearnedIncome,
        [DescriptionResourceKey(nameof(EnumCaptions.CustomerType))]
        CustomerType,
        [DescriptionResourceKey(nameof(EnumCaptions.TeacherType))]
        TeacherType,
        /// <summary>
        /// The member is named center but is captioned through the CostCenter key.
        /// </summary>
        [DescriptionResourceKey(nameof(EnumCaptions.CostCenter))]
        center,
        [DescriptionResourceKey(nameof(EnumCaptions.OwnerBalance))]
        OwnerBalance,
        [DescriptionResourceKey(nameof(EnumCaptions.StoreExpense))]
        StoreExpense,
        [DescriptionResourceKey(nameof(EnumCaptions.Vat))]
        Vat,
        [DescriptionResourceKey(nameof(EnumCaptions.Codes))]
        Codes,
        [DescriptionResourceKey(nameof(EnumCaptions.Inventory))]
        Inventory,
        [DescriptionResourceKey(nameof(EnumCaptions.Price))]
        Price,
        [DescriptionResourceKey(nameof(EnumCaptions.CapitalRights))]
        CapitalRights,
        [DescriptionResourceKey(nameof(EnumCaptions.BankTreasury))]
        BankTreasury,
        [DescriptionResourceKey(nameof(EnumCaptions.Discount))]
        Discount,
        /// <summary>
        /// Aliases: NoneType equals None; Customers and CUSTOMER equal Customer; Asset equals
        /// Assets; Tax equals Vat; Provision equals Provisions; and SUPPLIER equals Supplier.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.None))]
        NoneType = None,
        [AliasCaption(nameof(EnumCaptions.Customer))]
        Customers = Customer,
        [AliasCaption(nameof(EnumCaptions.Assets))]
        Asset = Assets,
        [AliasCaption(nameof(EnumCaptions.Vat))]
        Tax = Vat,
        [AliasCaption(nameof(EnumCaptions.Provisions))]
        Provision = Provisions,
        [AliasCaption(nameof(EnumCaptions.Customer))]
        CUSTOMER = Customer,
        [AliasCaption(nameof(EnumCaptions.Supplier))]
        SUPPLIER = Supplier
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum CashFlows
    {
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.Operating))]
        Operating,
        [DescriptionResourceKey(nameof(EnumCaptions.Investing))]
        Investing,
        [DescriptionResourceKey(nameof(EnumCaptions.Financing))]
        Financing
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum AccountSelectKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Customer))]
        Customer,
        [DescriptionResourceKey(nameof(EnumCaptions.Supplier))]
        Supplier,
        [DescriptionResourceKey(nameof(EnumCaptions.All))]
        All
    }

    /// <summary>
    /// A numeric code, kept apart from the text AccountCode; it is the number shown by CodeName and
    /// NameDisplay.
    /// </summary>
    public virtual long Code { get; set; }
    public virtual string AccountCode { get; set; }
    public virtual int AccountLevel { get; set; }
    public virtual AccountVO Parent { get; set; }
    public virtual NodeTypes Type { get; set; }
    public virtual AccountTypes AccountType { get; set; }
    public virtual CashFlows CashFlow { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual decimal Budget { get; set; }
    public virtual string Note { get; set; }
    public virtual bool IsAccountAllocation { get; set; }
    /// <summary>
    /// A new account starts with an empty allocation list rather than null.
    /// </summary>
    public virtual IList<AccountSubVO> AccountSubAllocations { get; set; } = new List<AccountSubVO>();
    /// <summary>
    /// Each amount has separate debit and credit fields rather than one signed value.
    /// </summary>
    public virtual decimal OpeningDebit { get; set; }
    public virtual decimal OpeningCredit { get; set; }
    public virtual decimal LocalDebit { get; set; }
    public virtual decimal LocalCredit { get; set; }
    public virtual decimal MainDebit { get; set; }
    public virtual decimal MainCredit { get; set; }
    public virtual decimal LocalBalanceDebit { get; set; }
    public virtual decimal LocalBalanceCredit { get; set; }

    /// <summary>
    /// Computed only from LocalDebit and LocalCredit, not from LocalBalanceDebit or
    /// LocalBalanceCredit. Debit 500 and credit 200 give 300, and the result turns negative when
    /// credits are larger.
    /// </summary>
    public virtual decimal LocalBalance => LocalDebit - LocalCredit;
    /// <summary>
    /// Code 1101 with Name "Cash" gives "1101 - Cash" here and "1101 : Cash" in NameDisplay.
    /// </summary>
    public virtual string CodeName => $"{Code} - {Name}";
    public virtual string NameDisplay => $"{Code} : {Name}";
    /// <summary>
    /// Gives an enum name, not the EnumCaptions caption. For a value shared by several names, such
    /// as Customer, Customers and CUSTOMER, .NET does not fix which name comes back.
    /// </summary>
    public virtual string AccountTypeDescription => AccountType.ToString();
}
