/*
 * Searches vouchers, invoices and orders in a date range, reading each source the Search switches
 * on, then narrows the merged list in memory by the searched text. Only a note search is passed to
 * the DAO; number, code and amount searches filter the rows already read.
 */
using Data.DAO.Settings;
using Data.VO.Accounts;
using Data.VO.Settings;

namespace FDM.Settings;

/// <summary>The search over vouchers, invoices and orders by number, code, note or amount.</summary>
public class TransactionFDM : FDMBase
{
    public class Search
    {
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today.AddDays(1);
        public string Code { get; set; }
        public TransactionVO.SearchParameters SearchParameter { get; set; }
        public bool IsVoucher { get; set; } = true;
        public bool IsInvoice { get; set; } = true;
        public bool IsOrder { get; set; } = true;
    }

    private readonly SettingsDAO _dao = new();

    public async Task<IList<TransactionVO>> GetBy(Search search)
    {
        var filter = new SettingsDAO.TransactionFilter { From = search.From, To = search.To };
        // The text is trimmed and a null becomes empty, so a blank search returns the whole range
        // unfiltered.
        string text = search.Code?.Trim() ?? "";
        if (search.SearchParameter == TransactionVO.SearchParameters.Note)
            filter.Note = text;
        var list = new List<TransactionVO>();
        if (search.IsVoucher)
            list.AddRange(await _dao.GetVoucherTransactions(filter));
        if (search.IsInvoice)
            list.AddRange(await _dao.GetInvoiceTransactions(filter));
        if (search.IsOrder)
            list.AddRange(await _dao.GetOrderTransactions(filter));
        if (text.Length > 0)
        {
            switch (search.SearchParameter)
            {
                case TransactionVO.SearchParameters.Number:
                case TransactionVO.SearchParameters.Code:
                    list = list.Where(o => o.Number.ToString() == text).ToList();
                    break;
                case TransactionVO.SearchParameters.Amount:
                    // The amount is parsed with the current culture. Text that does not parse
                    // gives an empty list rather than an error. A row matches only when its
                    // LocalTotal is equal, so "150" matches 150.00.
                    list = decimal.TryParse(text, out decimal amount) ? list.Where(o => o.LocalTotal == amount).ToList() : [];
                    break;
            }
        }
        return list.OrderBy(o => o.ItemDate).ToList();
    }

    public Task<VoucherChequeVO> GetChequeById(Guid id) => _dao.GetBy<VoucherChequeVO>(id);
}
