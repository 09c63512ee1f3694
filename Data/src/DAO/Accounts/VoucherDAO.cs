/*
 * Reads and writes vouchers and the records linked to them: ledger lines, invoice payments,
 * follow-ups and opening balances. Vouchers are numbered within a voucher property. The browse
 * methods (first, last, next, previous, by number) all go through OfProperty, which hides deleted
 * vouchers unless asked. PersistWithLedger saves a voucher and removes its old ledger lines so
 * that both commit or fail together, and RemoveOpeningBalanceLines uses it once per opening
 * balance voucher it changes. The remaining methods are filtered look-ups that add a Where clause
 * only for each filter that is set.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

public class VoucherDAO : RepositoryBase
{
    public Task<VoucherVO> getById(Guid id) => GetBy<VoucherVO>(id);

    /// <summary>
    /// Every browse method goes through here, so deleted vouchers stay hidden unless withDeleted is
    /// true.
    /// </summary>
    private IQueryable<VoucherVO> OfProperty(Guid propertyId, bool withDeleted = false)
    {
        var query = Session.Query<VoucherVO>().Where(v => v.VoucherProperty.Id == propertyId);
        return withDeleted ? query : query.Where(v => !v.IsDeleted);
    }

    /// <summary>One more than the highest number of the vouchers of the property.</summary>
    public async Task<int> GetNextNumber(Guid propertyId) =>
        await GetMaxNumber<VoucherVO>("Number", "e.VoucherProperty.Id = :p", propertyId) + 1;

    /// <summary>A voucher numbers on within its voucher property.</summary>
    public override async Task<int> GetNextUniqueNumber<T>(T entity)
    {
        // Only a VoucherVO with a property numbers within that property; any other entity, or a
        // voucher without one, takes the base numbering.
        if (entity is VoucherVO { VoucherProperty: not null } voucher)
            return await GetNextNumber(voucher.VoucherProperty.Id);
        return await base.GetNextUniqueNumber(entity);
    }

    /// <summary>
    /// withDeleted lets a number still be found after its voucher was deleted.
    /// </summary>
    public async Task<VoucherVO> GetByNumber(int number, Guid propertyId, bool withDeleted = false) =>
        await OfProperty(propertyId, withDeleted).Where(v => v.Number == number).FirstOrDefaultAsync();

    /// <summary>
    /// Null when the property has no voucher that is not deleted.
    /// </summary>
    public async Task<VoucherVO> GetFirst(Guid propertyId) =>
        await OfProperty(propertyId).OrderBy(v => v.Number).FirstOrDefaultAsync();

    public async Task<VoucherVO> GetLast(Guid propertyId) =>
        await OfProperty(propertyId).OrderByDescending(v => v.Number).FirstOrDefaultAsync();

    /// <summary>
    /// Gives the smallest number above the given one, so deleted numbers are skipped: from 5 with 6
    /// deleted it gives 7, and null past the last.
    /// </summary>
    public async Task<VoucherVO> GetNext(int number, Guid propertyId) =>
        await OfProperty(propertyId).Where(v => v.Number > number).OrderBy(v => v.Number).FirstOrDefaultAsync();

    /// <summary>
    /// The mirror of GetNext: the largest number below, or null before the first.
    /// </summary>
    public async Task<VoucherVO> GetPrevious(int number, Guid propertyId) =>
        await OfProperty(propertyId).Where(v => v.Number < number).OrderByDescending(v => v.Number).FirstOrDefaultAsync();

    /// <summary>The opening balance voucher of the financial year (and branch when given).</summary>
    public async Task<VoucherVO> GetOpeningBalance(Guid financialYearId, BranchVO branch)
    {
        var query = Session.Query<VoucherVO>().Where(v => v.VoucherKind == VoucherVO.VoucherKinds.OpeningBalance
            && !v.IsDeleted && v.FinancialYear.Id == financialYearId);
        // A null branch asks for the voucher with no branch, not for any branch.
        query = branch == null ? query.Where(v => v.Branch == null) : query.Where(v => v.Branch.Id == branch.Id);
        return await query.FirstOrDefaultAsync();
    }

    /// <summary>True when an invoice payment refers to the voucher.</summary>
    public async Task<bool> HasInvoiceVouchers(Guid voucherId) =>
        await Session.Query<InvoiceVoucherVO>().AnyAsync(i => i.Voucher.Id == voucherId);

    public async Task<IList<TeacherVO>> GetTeachers(Guid voucherId) =>
        await Session.Query<TeacherVO>().Where(t => t.Voucher.Id == voucherId).ToListAsync();

    /// <summary>Saves the voucher (with the ledger lines its items now refer to) and deletes its old ledger lines, in one transaction.</summary>
    public async Task<string> PersistWithLedger(VoucherVO voucher, IList<TeacherVO> oldLines)
    {
        // The message is set inside the callback, so it is carried out through this local.
        string message = null;
        await InTransaction(async session =>
        {
            // The voucher is saved before the old lines are deleted, and both run in the same
            // transaction, so neither step stays done alone.
            message = await PersistAsync(voucher);
            foreach (var line in oldLines)
                await session.DeleteAsync(line);
        });
        return message;
    }

    /// <summary>The vouchers matching the filters that are set, newest first.</summary>
    public async Task<IList<VoucherVO>> GetVoucherListBy(DateTime from, DateTime to, bool? isPosted, string code, string bookNumber,
        string specialNumber, string document, int fromCode, int toCode, VoucherVO.VoucherKinds? kind, VoucherVO.VoucherTypes? type,
        Guid? propertyId, Guid? beneficiaryId, string beneficiaryName, Guid? branchId, IList<Guid> userIds)
    {
        // Whole days: from.Date is inclusive and the day after to.Date is exclusive, so 1 to 3
        // March keeps 3 March 23:59.
        var query = Session.Query<VoucherVO>().Where(v => !v.IsDeleted && v.VoucherDate >= from.Date && v.VoucherDate < to.Date.AddDays(1));
        if (isPosted != null)
            query = query.Where(v => v.IsPost == isPosted.Value);
        // A code that is not a number, such as "12a", adds no filter instead of matching nothing.
        if (!string.IsNullOrEmpty(code) && int.TryParse(code, out int number))
            query = query.Where(v => v.Code == number);
        if (!string.IsNullOrEmpty(bookNumber))
            query = query.Where(v => v.BookNumber.Contains(bookNumber));
        if (!string.IsNullOrEmpty(specialNumber))
            query = query.Where(v => v.SpecialNumber.Contains(specialNumber));
        if (!string.IsNullOrEmpty(document))
            query = query.Where(v => v.Document.Contains(document));
        // Zero or less leaves that end of the code range open.
        if (fromCode > 0)
            query = query.Where(v => v.Code >= fromCode);
        if (toCode > 0)
            query = query.Where(v => v.Code <= toCode);
        if (kind != null)
            query = query.Where(v => v.VoucherKind == kind.Value);
        if (type != null)
            query = query.Where(v => v.VoucherType == type.Value);
        if (propertyId != null)
            query = query.Where(v => v.VoucherProperty.Id == propertyId.Value);
        // The beneficiary id wins; the name is searched only when no id is given.
        if (beneficiaryId != null)
            query = query.Where(v => v.Beneficiary.Id == beneficiaryId.Value);
        else if (!string.IsNullOrEmpty(beneficiaryName))
            query = query.Where(v => v.BeneficiaryName.Contains(beneficiaryName));
        if (branchId != null)
            query = query.Where(v => v.Branch.Id == branchId.Value);
        // Narrows by the UserEdited reference.
        if (userIds != null && userIds.Count > 0)
            query = query.Where(v => userIds.Contains(v.UserEdited.Id));
        // Newest date first, then by descending number within a day.
        return await query.OrderByDescending(v => v.VoucherDate).ThenByDescending(v => v.Number).ToListAsync();
    }

    /// <summary>The follow-ups sent in the period, narrowed to the voucher kind, invoice kind, status and sender that are set.</summary>
    public async Task<IList<FollowupVO>> GetFollowups(DateTime from, DateTime to, VoucherVO.VoucherKinds? voucherKind,
        InvoiceVO.Kinds? invoiceKind, FollowupVO.Statuses? status, Guid? fromUserId)
    {
        // Uses the same whole-day range on SendDate as the voucher list.
        var query = Session.Query<FollowupVO>().Where(f => f.SendDate >= from.Date && f.SendDate < to.Date.AddDays(1));
        if (voucherKind != null)
            query = query.Where(f => f.Voucher.VoucherKind == voucherKind.Value);
        if (invoiceKind != null)
            query = query.Where(f => f.Invoice.Kind == invoiceKind.Value);
        if (status != null)
            query = query.Where(f => f.Status == status.Value);
        if (fromUserId != null)
            query = query.Where(f => f.FromUser.Id == fromUserId.Value);
        return await query.OrderByDescending(f => f.SendDate).ToListAsync();
    }

    /// <summary>Per voucher kind, the number of vouchers dated in the period and their local total.</summary>
    public async Task<IList<VoucherVO>> GetTotalsByKind(DateTime from, DateTime to)
    {
        // Grouping and sums run in the database; a kind with no vouchers in the period gets no
        // row.
        var rows = await Session.Query<VoucherVO>()
            .Where(v => !v.IsDeleted && v.VoucherDate >= from.Date && v.VoucherDate < to.Date.AddDays(1))
            .GroupBy(v => v.VoucherKind)
            .Select(g => new { Kind = g.Key, Count = g.Count(), Total = g.Sum(v => v.LocalTotal) })
            .ToListAsync();
        // These VoucherVO objects only carry VoucherKind, TotalRecords and LocalTotal; they are
        // not vouchers loaded from the session.
        return rows.Select(r => new VoucherVO { VoucherKind = r.Kind, TotalRecords = r.Count, LocalTotal = r.Total }).ToList();
    }

    public async Task<IList<TemplateVO>> GetTemplates(TemplateVO.Kinds kind) =>
        await Session.Query<TemplateVO>().Where(t => t.Kind == kind).OrderBy(t => t.Number).ToListAsync();

    public async Task<IList<Data.VO.Construction.ProjectVO>> GetProjects() =>
        await Session.Query<Data.VO.Construction.ProjectVO>().OrderBy(p => p.Number).ToListAsync();

    /// <summary>
    /// Payments made by deleted vouchers are left out.
    /// </summary>
    public async Task<IList<InvoiceVoucherVO>> GetInvoiceVouchersOfInvoice(Guid invoiceId) =>
        await Session.Query<InvoiceVoucherVO>().Where(i => i.Invoice.Id == invoiceId && !i.Voucher.IsDeleted).ToListAsync();

    /// <summary>The maintenance job the voucher was made for, if any.</summary>
    public async Task<Data.VO.Maintenance.MaintenanceJobVO> GetMaintenanceJobOfVoucher(Guid voucherId) =>
        (await Session.Query<Data.VO.Maintenance.MaintenanceJobVoucherVO>().Where(j => j.Voucher.Id == voucherId)
            .Select(j => j.MaintenanceJob).ToListAsync()).FirstOrDefault();

    /// <summary>
    /// Unlike GetInvoiceVouchersOfInvoice, this does not check IsDeleted.
    /// </summary>
    public async Task<IList<InvoiceVoucherVO>> GetInvoiceVouchersOfVoucher(Guid voucherId) =>
        await Session.Query<InvoiceVoucherVO>().Where(i => i.Voucher.Id == voucherId).ToListAsync();

    /// <summary>What the other (not deleted) vouchers paid on each invoice.</summary>
    public async Task<IDictionary<Guid, decimal>> GetPaidByOthers(IList<Guid> invoiceIds, Guid voucherId)
    {
        // An empty list returns at once without a query; a null list throws here.
        if (invoiceIds.Count == 0)
            return new Dictionary<Guid, decimal>();
        // The voucher being worked on is left out: if A paid 30 and B paid 20 on an invoice,
        // asking for B gives 30. An invoice nobody else paid on has no entry, so a missing key
        // means nothing paid.
        var rows = await Session.Query<InvoiceVoucherVO>()
            .Where(i => invoiceIds.Contains(i.Invoice.Id) && i.Voucher.Id != voucherId && !i.Voucher.IsDeleted)
            .GroupBy(i => i.Invoice.Id).Select(g => new { Id = g.Key, Paid = g.Sum(i => i.AmountPaid) }).ToListAsync();
        return rows.ToDictionary(r => r.Id, r => r.Paid);
    }

    /// <summary>The invoices of the kind (of the customer or supplier, or whose account is the account; of the branch when given) not deleted, oldest first.</summary>
    public async Task<IList<InvoiceVO>> GetInvoicesToPay(InvoiceVO.Kinds kind, Guid? customerSupplierId, Guid? accountId, Guid? branchId)
    {
        // The customer or supplier wins over the account; the account is matched through the
        // customer's account.
        var query = Session.Query<InvoiceVO>().Where(i => !i.IsDeleted && i.Kind == kind);
        if (customerSupplierId != null)
            query = query.Where(i => i.CustomerSupplier.Id == customerSupplierId.Value);
        else if (accountId != null)
            query = query.Where(i => i.CustomerSupplier.Account.Id == accountId.Value);
        if (branchId != null)
            query = query.Where(i => i.Branch.Id == branchId.Value);
        return await query.OrderBy(i => i.InvoiceDate).ToListAsync();
    }

    /// <summary>The lines of the opening balance vouchers (not deleted) of the customers or suppliers.</summary>
    public async Task<IList<VoucherItemVO>> GetOpeningBalanceLines(IList<Guid> customerSupplierIds)
    {
        // Empty input returns an empty list without a query.
        if (customerSupplierIds.Count == 0)
            return new List<VoucherItemVO>();
        // All opening balance vouchers are loaded, and their lines are filtered in memory.
        var vouchers = await Session.Query<VoucherVO>().Where(v => v.VoucherKind == VoucherVO.VoucherKinds.OpeningBalance && !v.IsDeleted)
            .ToListAsync();
        // Lines with no customer or supplier never match.
        return vouchers.SelectMany(v => v.VoucherItems)
            .Where(i => i.CustomerSupplier != null && customerSupplierIds.Contains(i.CustomerSupplier.Id)).ToList();
    }

    /// <summary>Takes the lines of the customer or supplier out of the opening balance vouchers, with their ledger lines.</summary>
    public async Task RemoveOpeningBalanceLines(Guid customerSupplierId)
    {
        // Loads every opening balance voucher and changes only those holding a line of this
        // customer or supplier.
        var vouchers = await Session.Query<VoucherVO>().Where(v => v.VoucherKind == VoucherVO.VoucherKinds.OpeningBalance && !v.IsDeleted)
            .ToListAsync();
        foreach (var voucher in vouchers)
        {
            var lines = voucher.VoucherItems.Where(i => i.CustomerSupplier?.Id == customerSupplierId).ToList();
            if (lines.Count == 0)
                continue;
            // The ledger lines are collected before their links are cleared below, since after
            // that the items no longer reach them.
            var ledger = lines.SelectMany(i => new[] { i.TeacherDebit, i.TeacherCredit }).Where(t => t != null).ToList();
            foreach (var line in lines)
            {
                // Unlinking first leaves no item pointing at a ledger line that PersistWithLedger
                // deletes.
                line.TeacherDebit = null;
                line.TeacherCredit = null;
                voucher.VoucherItems.Remove(line);
            }
            // The total is rebuilt from the remaining debits: lines of 100 and 40 with the 40
            // removed give 100.
            voucher.LocalTotal = voucher.VoucherItems.Sum(i => i.LocalDebit);
            // Each voucher commits in its own transaction, so a failure on one leaves the earlier
            // ones already changed.
            await PersistWithLedger(voucher, ledger);
        }
    }
}
