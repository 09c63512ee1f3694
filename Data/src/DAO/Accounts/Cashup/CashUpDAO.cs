using Data.VO.Accounts;
using Data.VO.Accounts.Cashup;
using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Accounts.Cashup;

public class CashUpDAO : RepositoryBase
{
    public async Task<int> GetNextNumber(Guid propertyId) =>
        await GetMaxNumber<CashUpVO>("Number", "e.CashUpProperty.Id = :p", propertyId) + 1;

    public async Task<CashUpVO> GetByNumber(int number, Guid propertyId) =>
        await Session.Query<CashUpVO>().Where(c => c.Number == number && c.CashUpProperty.Id == propertyId).FirstOrDefaultAsync();

    /// <summary>The cash-ups up to the end of the period, in the number range and of the cashiers that are set.</summary>
    public async Task<IList<CashUpVO>> GetCashupBy(DateTime from, DateTime to, int fromNumber, int toNumber, IList<Guid> userIds)
    {
        var query = Session.Query<CashUpVO>().Where(c => c.CashUpTo >= from && c.CashUpTo <= to);
        if (fromNumber > 0)
            query = query.Where(c => c.Number >= fromNumber);
        if (toNumber > 0)
            query = query.Where(c => c.Number <= toNumber);
        if (userIds != null && userIds.Count > 0)
            query = query.Where(c => userIds.Contains(c.Cashier.Id));
        return await query.OrderByDescending(c => c.CashUpTo).ToListAsync();
    }

    /// <summary>The sale and return invoices of the cashier up to the time that no cash-up holds yet (of the branch and waiter when given).</summary>
    public async Task<IList<InvoiceVO>> GetOpenInvoices(Guid cashierId, DateTime to, Guid? branchId, Guid? representativeId)
    {
        // A cash-up's invoices (not stored with it) are marked IsCashedUp when it is saved.
        var query = Session.Query<InvoiceVO>().Where(i => !i.IsDeleted && !i.IsCashedUp && i.UserEdited.Id == cashierId
            && i.InvoiceDate <= to
            && (i.Kind == InvoiceVO.Kinds.POS || i.Kind == InvoiceVO.Kinds.Sales || i.Kind == InvoiceVO.Kinds.SalesReturn));
        if (branchId != null)
            query = query.Where(i => i.Branch.Id == branchId.Value);
        if (representativeId != null)
            query = query.Where(i => i.Representative.Id == representativeId.Value);
        return await query.OrderBy(i => i.InvoiceDate).ToListAsync();
    }

    /// <summary>The receipt and payment vouchers the cashier made up to the time that no cash-up holds yet.</summary>
    public async Task<IList<VoucherVO>> GetOpenVouchers(Guid cashierId, DateTime to, Guid? branchId)
    {
        // A cash-up's vouchers (not stored with it) are those up to its end: the cashier's last cash-up ends what is taken.
        var taken = await Session.Query<CashUpVO>().Where(c => c.Cashier.Id == cashierId).Select(c => (DateTime?)c.CashUpTo).MaxAsync() ?? DateTime.MinValue;
        var query = Session.Query<VoucherVO>().Where(v => !v.IsDeleted && v.UserEdited.Id == cashierId && v.VoucherDate <= to
            && v.VoucherDate > taken
            && (v.VoucherKind == VoucherVO.VoucherKinds.Receipt || v.VoucherKind == VoucherVO.VoucherKinds.Payment));
        if (branchId != null)
            query = query.Where(v => v.Branch.Id == branchId.Value);
        return await query.OrderBy(v => v.VoucherDate).ToListAsync();
    }

    public async Task<IList<InvoiceItemVO>> GetInvoiceItems(IList<Guid> invoiceIds) =>
        invoiceIds.Count == 0 ? new List<InvoiceItemVO>()
            : await Session.Query<InvoiceItemVO>().Where(i => invoiceIds.Contains(i.Invoice.Id)).ToListAsync();

    /// <summary>Sets the cashed-up mark of the invoices.</summary>
    public async Task SetCashedUp(IList<Guid> invoiceIds, bool cashedUp)
    {
        if (invoiceIds.Count == 0)
            return;
        await InTransaction(async session =>
            await session.CreateQuery($"update {EntityName(typeof(InvoiceVO))} set IsCashedUp = :value where Id in (:ids)")
                .SetParameter("value", cashedUp).SetParameterList("ids", invoiceIds).ExecuteUpdateAsync());
    }
}
