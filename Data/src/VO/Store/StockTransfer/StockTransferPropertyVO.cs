/*
 * Holds the settings a stock transfer starts from: default debit and credit accounts with flags to
 * hide or lock each, default stores, allowed store links, users, grid columns, form size, icon,
 * price policy and print choices. The two filtered lists are its only logic.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.UserAccess;

namespace Data.VO.Store.StockTransfer;

public class StockTransferPropertyVO : EntityBase
{
    public virtual AccountVO AccountCredit { get; set; }
    public virtual bool AccountCreditHide { get; set; }
    public virtual bool AccountCreditLock { get; set; }
    public virtual AccountVO AccountDebit { get; set; }
    public virtual bool AccountDebitHide { get; set; }
    public virtual bool AccountDebitLock { get; set; }
    public virtual string BookNumber { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual string Code { get; set; }
    public virtual CurrencyVO Currency { get; set; }
    public virtual int FormHeight { get; set; }
    public virtual int FormWidth { get; set; }
    public virtual int IdNumber { get; set; }
    public virtual byte[] ImageIco { get; set; }
    public virtual bool IsWithVoucher { get; set; }
    public virtual string Note { get; set; }
    public virtual CustomerSupplierVO.PricePolicies PricePolicy { get; set; }
    public virtual bool PrintAfterSave { get; set; }
    public virtual bool PrintAfterSaveOnly { get; set; }
    public virtual IList<PropertyUserVO> PropertyUsers { get; set; }
    public virtual int SpecialNumber { get; set; }
    public virtual IList<StockTransferPropertyGridVO> StockTransferPropertyGrids { get; set; }
    public virtual StoreVO StoreFrom { get; set; }
    public virtual IList<StockTransferStoreVO> StoreListFrom { get; set; }
    /// <summary>The "from" links that hold a store.</summary>
    public virtual IList<StockTransferStoreVO> StoreListFromFiltered => (StoreListFrom ?? []).Where(x => x.StoreFrom != null).ToList();
    public virtual IList<StockTransferStoreVO> StoreListTo { get; set; }
    /// <summary>The "to" links that hold a store.</summary>
    public virtual IList<StockTransferStoreVO> StoreListToFiltered => (StoreListTo ?? []).Where(x => x.StoreTo != null).ToList();
    public virtual StoreVO StoreTo { get; set; }
}
