/*
 * Builds, saves and deletes cashier cash-ups through one CashUpDAO. CashUpFor gathers the
 * cashier's open invoices and vouchers and sums them into counts and totals by kind and payment
 * type. Persist then stores the result and flags its invoices, and Delete reverses that flag after
 * removing the row. GetInvoicesBy reads invoices from memory for an unsaved cash-up and from
 * storage for a saved one.
 */
using Business;
using Data;
using Data.DAO.Accounts.Cashup;
using Data.VO.Accounts;
using Data.VO.Accounts.Cashup;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Store;

namespace FDM.Accounts.Cashup;

/// <summary>A cashier's shift close: the totals of the sales, returns and vouchers since the last cash-up, and the cash counted.</summary>
public class CashUpFDM : FDMBase
{
    public class Search
    {
        /// <summary>
        /// The default search runs from today's midnight to the next.
        /// </summary>
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today.AddDays(1);
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public string Note { get; set; }
        public List<Guid> UserIds { get; set; } = new();
    }

    private readonly CashUpDAO _dao = new();

    public Task<IList<CashUpVO>> GetCashupBy(Search search) =>
        _dao.GetCashupBy(search.From, search.To, search.FromCode, search.ToCode, search.UserIds);

    public Task<CashUpVO> GetCashupById(Guid id) => _dao.GetBy<CashUpVO>(id);

    public Task<CashUpVO> GetCashupByNumber(int number, Guid propertyId) => _dao.GetByNumber(number, propertyId);

    /// <summary>
    /// Null when no cash-up has that id.
    /// </summary>
    public async Task<CashUpPropertyVO> GetPropertyByCashUpId(Guid cashupId) => (await _dao.GetBy<CashUpVO>(cashupId))?.CashUpProperty;

    /// <summary>The cash-up property of the current user, else the first one kept for no cashier.</summary>
    public async Task<CashUpPropertyVO> GetVoucherPropertyDefault() =>
        (await CashUpPropertyDAO.GetBy("", AppBaseEntity.Instance.UserCurrentStatic, true)).FirstOrDefault();

    /// <summary>
    /// A new cash-up of the cashier up to the time: the counts and totals of the cashier's sale
    /// and return invoices and receipt and payment vouchers that no cash-up holds yet.
    /// </summary>
    public async Task<CashUpVO> CashUpFor(UserVO cashier, CashUpPropertyVO property, DateTime to, BranchVO branch, RepresentativeVO representative)
    {
        // The user running this is recorded as supervisor, and a null branch falls back to the
        // property's branch.
        var cashUp = new CashUpVO
        {
            Cashier = cashier,
            Supervisor = AppBaseEntity.Instance.UserCurrentStatic,
            CashUpProperty = property,
            Branch = branch ?? property?.Branch,
            Representative = representative,
            CashUpTo = to,
            AccountCash = property?.AccountCash,
            AccountShortage = property?.AccountShortage,
            AccountSurplus = property?.AccountSurplus,
        };
        // This number is replaced when Persist saves an unsaved cash-up.
        cashUp.Number = property == null ? 0 : await _dao.GetNextNumber(property.Id);
        var invoices = await _dao.GetOpenInvoices(cashier.Id, to, cashUp.Branch?.Id, representative?.Id);
        // Vouchers are skipped only when a property exists with both show flags false; with no
        // property, null == false is false, so they are fetched. They are not filtered by
        // representative.
        var vouchers = property?.ShowPaymentVouchers == false && property?.ShowReceiptVouchers == false
            ? new List<VoucherVO>() : await _dao.GetOpenVouchers(cashier.Id, to, cashUp.Branch?.Id);
        cashUp.Invoices = invoices.ToList();
        cashUp.Vouchers = vouchers.ToList();
        // The period starts at the earliest invoice or voucher date, or at to when there are none:
        // invoices at 09:00 and 10:30 and a voucher at 08:45 give 08:45.
        cashUp.CashUpFrom = invoices.Select(i => i.InvoiceDate).Concat(vouchers.Select(v => v.VoucherDate)).DefaultIfEmpty(to).Min();

        foreach (var invoice in invoices)
        {
            decimal total = invoice.InvoiceTotalNet;
            // Returns never reach the sales figures; each one goes by InvoiceTotalNet to the
            // credit, no-voucher or cash return totals.
            if (invoice.Kind == InvoiceVO.Kinds.SalesReturn)
            {
                cashUp.ReturnInvoicesCount++;
                cashUp.ReturnInvoicesTotal += total;
                if (invoice.Type == InvoiceVO.InvoiceTypes.Credit)
                {
                    cashUp.ReturnCreditCount++;
                    cashUp.ReturnCreditTotal += total;
                }
                else if (invoice.Voucher == null)
                {
                    cashUp.ReturnWithoutVoucherCount++;
                    cashUp.ReturnWithoutVoucherTotal += total;
                }
                else
                {
                    cashUp.ReturnCashCount++;
                    cashUp.ReturnCashTotal += total;
                }
                continue;
            }
            cashUp.InvoicesCount++;
            // SalesTotal takes InvoiceTotal, while the payment splits below take InvoiceTotalNet.
            cashUp.SalesTotal += invoice.InvoiceTotal;
            cashUp.SalesDiscount += invoice.DiscountedMoney;
            switch (invoice.Type)
            {
                case InvoiceVO.InvoiceTypes.Credit:
                    cashUp.CreditInvoiceCount++;
                    cashUp.CreditTotal += total;
                    break;
                case InvoiceVO.InvoiceTypes.CreditCard:
                    cashUp.CardInvoiceCount++;
                    cashUp.CardTotal += total;
                    cashUp.InvoicesCardTotal += total;
                    break;
                case InvoiceVO.InvoiceTypes.Multipaymnet:
                    // Cash is the amount taken less change, kept between 0 and the total, and the
                    // rest counts as card: total 100, taken 150, change 20 gives cash 100 and card
                    // 0; taken 70, change 0 gives cash 70 and card 30.
                    decimal cash = Math.Min(total, Math.Max(0, invoice.CustomerCashTaken - invoice.CustomerCashChange));
                    cashUp.MultiInvoiceCount++;
                    cashUp.MultiCashTotal += cash;
                    cashUp.MultiCardTotal += total - cash;
                    cashUp.InvoicesCashTotal += cash;
                    cashUp.InvoicesCardTotal += total - cash;
                    break;
                // Any other invoice type counts as cash.
                default:
                    cashUp.CashInvoiceCount++;
                    cashUp.CashTotal += total;
                    cashUp.InvoicesCashTotal += total;
                    break;
            }
        }

        foreach (var voucher in vouchers)
        {
            // Every voucher kind other than Receipt counts on the payment side.
            bool receipt = voucher.VoucherKind == VoucherVO.VoucherKinds.Receipt;
            decimal total = voucher.LocalTotal;
            switch (voucher.VoucherType)
            {
                case VoucherVO.VoucherTypes.Cheque:
                    if (receipt) { cashUp.ReceiptChequeCount++; cashUp.ReceiptChequeTotal += total; }
                    else { cashUp.PaymentChequeCount++; cashUp.PaymentChequeTotal += total; }
                    break;
                case VoucherVO.VoucherTypes.Deffered:
                    if (receipt) { cashUp.ReceiptPDCCount++; cashUp.ReceiptPDCTotal += total; }
                    else { cashUp.PaymentPDCCount++; cashUp.PaymentPDCTotal += total; }
                    break;
                default:
                    if (receipt) { cashUp.ReceiptCashCount++; cashUp.ReceiptCashTotal += total; }
                    else { cashUp.PaymentCashCount++; cashUp.PaymentCashTotal += total; }
                    break;
            }
            // The summaries take every type, so each equals its cash, cheque and Deffered parts
            // together.
            if (receipt) { cashUp.ReceiptSummaryCount++; cashUp.ReceiptSummaryTotal += total; }
            else { cashUp.PaymentSummaryCount++; cashUp.PaymentSummaryTotal += total; }
        }
        // Only cash counts in the net, so card, credit, cheque, Deffered and returns without a
        // voucher stay out: invoice cash 500, cash returns 40, cash receipts 100 and cash payments
        // 30 give 530.
        cashUp.CashNetTotal = cashUp.InvoicesCashTotal - cashUp.ReturnCashTotal + cashUp.ReceiptCashTotal - cashUp.PaymentCashTotal;
        return cashUp;
    }

    /// <summary>
    /// Saves the cash-up (numbered on within its property) and marks its invoices as cashed up.
    /// With zeroTicketNumber the cash-up is refused while it holds no invoice.
    /// </summary>
    public async Task<string> Persist(CashUpVO cashUp, bool zeroTicketNumber)
    {
        if (cashUp.Cashier == null)
            throw new BEException("Cashier", BEException.MessageNumber.FieldIsRequired);
        if (cashUp.CashUpProperty == null)
            throw new BEException("Cash Up Property", BEException.MessageNumber.FieldIsRequired);
        // This refusal is an InvalidOperationException rather than a BEException like the checks
        // above.
        if (zeroTicketNumber && (cashUp.Invoices == null || cashUp.Invoices.Count == 0))
            throw new InvalidOperationException("There is no invoice to cash up");
        // A new cash-up always takes the next number at save time, replacing the one CashUpFor
        // gave.
        if (cashUp.Id == Guid.Empty || cashUp.Number == 0)
            cashUp.Number = await _dao.GetNextNumber(cashUp.CashUpProperty.Id);
        cashUp.Supervisor ??= AppBaseEntity.Instance.UserCurrentStatic;
        string message = await _dao.PersistAsync(cashUp);
        // Invoices are marked only after the save returns; vouchers are never marked here, and a
        // cash-up with no invoices sends an empty list.
        await _dao.SetCashedUp(cashUp.Invoices?.Select(i => i.Id).ToList() ?? new List<Guid>(), true);
        return message;
    }

    /// <summary>Deletes the cash-up; its invoices become open again for the next one.</summary>
    public async Task<string> Delete(CashUpVO cashUp)
    {
        // Ids are taken before the lists are cleared, because clearing empties the list they come
        // from.
        var ids = cashUp.Invoices?.Select(i => i.Id).ToList() ?? new List<Guid>();
        cashUp.Invoices?.Clear();
        cashUp.Vouchers?.Clear();
        string message = await _dao.DeleteAsync(cashUp);
        // Runs after the delete, so a failed delete leaves the invoices marked.
        await _dao.SetCashedUp(ids, false);
        return message;
    }

    /// <summary>The invoices the cash-up holds (the stored ones for a saved cash-up), returns included when asked.</summary>
    public async Task<IList<InvoiceVO>> GetInvoicesBy(CashUpVO cashUp, bool withReturns)
    {
        // An unsaved cash-up uses its own list; a saved one is reloaded, and an id with nothing
        // stored gives an empty result.
        var invoices = cashUp.Id == Guid.Empty ? cashUp.Invoices : (await _dao.GetBy<CashUpVO>(cashUp.Id))?.Invoices;
        return (invoices ?? new List<InvoiceVO>()).Where(i => withReturns || i.Kind != InvoiceVO.Kinds.SalesReturn).ToList();
    }

    /// <summary>Loads the stored invoices of the cash-up into it for printing.</summary>
    public async Task FetchInvoicesForPrint(CashUpVO cashUp) => cashUp.Invoices = await GetInvoicesBy(cashUp, true);

    public Task<IList<InvoiceItemVO>> GetInvoiceItem(List<Guid> invoiceIds) => _dao.GetInvoiceItems(invoiceIds);
}
