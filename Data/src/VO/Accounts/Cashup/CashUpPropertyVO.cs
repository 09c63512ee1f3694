/*
 * Holds the settings of a cash-up kind. These are the branch and cashier it is for, and the ledger
 * accounts for cash, shortage, surplus, payment and receipt cash boxes and sale returns. They also
 * cover which movement sections the screen shows, and what is printed or emailed after saving.
 * CashUpVO points back here through CashUpProperty and keeps its own AccountCash, AccountShortage
 * and AccountSurplus fields under the same names.
 */
using Data.VO.Commons;

namespace Data.VO.Accounts.Cashup;

/// <summary>Settings of one kind of cash-up: its accounts, the sections it shows and what it prints.</summary>
public class CashUpPropertyVO : EntityBase
{
    public virtual int IdNumber { get; set; }
    public virtual string Code { get; set; }
    public virtual string Note { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual UserVO Cashier { get; set; }
    public virtual bool CashUpToDateTime { get; set; }
    public virtual AccountVO AccountCash { get; set; }
    public virtual AccountVO AccountShortage { get; set; }
    public virtual AccountVO AccountSurplus { get; set; }
    public virtual AccountVO AccountPaymentCashBox { get; set; }
    public virtual AccountVO AccountReceiptCashBox { get; set; }
    public virtual AccountVO SaleReturnCashBox { get; set; }
    public virtual CommonVO.ToggleOption AutoManufacturing { get; set; }
    public virtual bool FullScreen { get; set; }
    public virtual bool ShowInvoices { get; set; }
    public virtual bool ShowSaleReturn { get; set; }
    public virtual bool ShowPaymentVouchers { get; set; }
    public virtual bool ShowReceiptVouchers { get; set; }
    public virtual bool PrintCashUpAfterSave { get; set; }
    public virtual bool PrintItemsAfterSave { get; set; }
    public virtual bool IncludePrintItems { get; set; }
    public virtual bool EmailAfterSave { get; set; }
    public virtual byte[] ImageIco { get; set; }
    /// <summary>
    /// Starts as an empty list, so cash notes can be added to a new property without a null check.
    /// </summary>
    public virtual IList<CashNoteVO> CashNoteList { get; set; } = new List<CashNoteVO>();
}
