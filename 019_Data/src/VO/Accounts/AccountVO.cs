using Data.VO.Commons;

namespace Data.VO.Accounts;

public class AccountVO : EntityBase
{
    public enum NodeTypes
    {
        Node,
        Leaf,
        Detail,
        Group,
        SubAccount,
        Parent,
        None,
        Master,
        Account,
        Sub,
        Main,
        GroupAccount,
        AccountEntry,
        AccountFolder,
        Final,
        Document,
        Branch,
        Posted,
        Integral,
        List,
        H = Node,
        L = Leaf,
        GROUP = Group,
        NODE = Node,
        Details = Detail,
        ACCOUNT = Account
    }

    public enum AccountTypes
    {
        None,
        Assets,
        Liabilities,
        Equity,
        Income,
        Expenses,
        Customer,
        Supplier,
        BankCash,
        Cheque,
        PdcRec,
        PermanetAssets,
        FixedAssets,
        CurrentAssets,
        Provisions,
        ProvisionsAndReserves,
        NegativeBalance,
        Expired,
        Debit,
        Capital,
        Unassets,
        InvestmentsAndSalesContracts,
        UnearnedIncome,
        CustomerType,
        TeacherType,
        center,
        OwnerBalance,
        StoreExpense,
        Vat,
        Codes,
        Inventory,
        Price,
        CapitalRights,
        BankTreasury,
        Discount,
        NoneType = None,
        Customers = Customer,
        Asset = Assets,
        Tax = Vat,
        Provision = Provisions,
        CUSTOMER = Customer,
        SUPPLIER = Supplier
    }

    public enum CashFlows
    {
        None,
        Operating,
        Investing,
        Financing
    }

    public enum AccountSelectKinds
    {
        Customer,
        Supplier,
        All
    }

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
    public virtual IList<AccountSubVO> AccountSubAllocations { get; set; } = new List<AccountSubVO>();
    public virtual decimal OpeningDebit { get; set; }
    public virtual decimal OpeningCredit { get; set; }
    public virtual decimal LocalDebit { get; set; }
    public virtual decimal LocalCredit { get; set; }
    public virtual decimal MainDebit { get; set; }
    public virtual decimal MainCredit { get; set; }
    public virtual decimal LocalBalanceDebit { get; set; }
    public virtual decimal LocalBalanceCredit { get; set; }

    public virtual decimal LocalBalance => LocalDebit - LocalCredit;
    public virtual string CodeName => $"{Code} - {Name}";
    public virtual string NameDisplay => $"{Code} : {Name}";
    public virtual string AccountTypeDescription => AccountType.ToString();
}
