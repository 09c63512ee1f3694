/*
 * Holds a stock transfer: its stores, accounts, currency, date, total and flags for posting,
 * holding and voucher, the settings property it came from, and its item lines. CurrencyEquivalent
 * starts at 1, and TransferItems is the only list created with the object, so lines can be added
 * before any load.
 */
using Data.VO.Accounts;
using Data.VO.Commons;

namespace Data.VO.Store.StockTransfer;

public class StockTransferVO : EntityBase
{
    public virtual AccountVO AccountCredit { get; set; }
    public virtual AccountVO AccountDebit { get; set; }
    public virtual string BookNumber { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual string Code { get; set; }
    public virtual CurrencyVO Currency { get; set; }
    public virtual decimal CurrencyEquivalent { get; set; } = 1;
    public virtual string Document { get; set; }
    public virtual bool IsOnHold { get; set; }
    public virtual bool IsPost { get; set; }
    public virtual bool IsWithVoucher { get; set; }
    public virtual string Note { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual StockTransferPropertyVO StockTransferProperty { get; set; }
    public virtual StoreVO StoreFrom { get; set; }
    public virtual StoreVO StoreTo { get; set; }
    public virtual decimal Total { get; set; }
    public virtual DateTime TransferDate { get; set; }
    public virtual IList<StockTransferItemVO> TransferItems { get; set; } = new List<StockTransferItemVO>();
    public virtual UserVO UserEdited { get; set; }
    /// <summary>
    /// Kept beside IsOnHold; the type itself does not tie the two together.
    /// </summary>
    public virtual UserVO UserHolding { get; set; }
    public virtual VoucherVO Voucher { get; set; }
}
