using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

public class VoucherDAO : RepositoryBase
{
    public Task<VoucherVO> getById(Guid id) => GetBy<VoucherVO>(id);

    private IQueryable<VoucherVO> OfProperty(Guid propertyId, bool withDeleted = false)
    {
        var query = Session.Query<VoucherVO>().Where(v => v.VoucherProperty.Id == propertyId);
        return withDeleted ? query : query.Where(v => !v.IsDeleted);
    }

    /// <summary>One more than the highest number of the vouchers of the property.</summary>
    public async Task<int> GetNextNumber(Guid propertyId) =>
        await GetMaxNumber<VoucherVO>("Number", "e.VoucherProperty.Id = :p", propertyId) + 1;

    public async Task<VoucherVO> GetByNumber(int number, Guid propertyId, bool withDeleted = false) =>
        await OfProperty(propertyId, withDeleted).Where(v => v.Number == number).FirstOrDefaultAsync();

    public async Task<VoucherVO> GetFirst(Guid propertyId) =>
        await OfProperty(propertyId).OrderBy(v => v.Number).FirstOrDefaultAsync();

    public async Task<VoucherVO> GetLast(Guid propertyId) =>
        await OfProperty(propertyId).OrderByDescending(v => v.Number).FirstOrDefaultAsync();

    public async Task<VoucherVO> GetNext(int number, Guid propertyId) =>
        await OfProperty(propertyId).Where(v => v.Number > number).OrderBy(v => v.Number).FirstOrDefaultAsync();

    public async Task<VoucherVO> GetPrevious(int number, Guid propertyId) =>
        await OfProperty(propertyId).Where(v => v.Number < number).OrderByDescending(v => v.Number).FirstOrDefaultAsync();

    /// <summary>The opening balance voucher of the financial year (and branch when given).</summary>
    public async Task<VoucherVO> GetOpeningBalance(Guid financialYearId, BranchVO branch)
    {
        var query = Session.Query<VoucherVO>().Where(v => v.VoucherKind == VoucherVO.VoucherKinds.OpeningBalance
            && !v.IsDeleted && v.FinancialYear.Id == financialYearId);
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
        string message = null;
        await InTransaction(async session =>
        {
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
        var query = Session.Query<VoucherVO>().Where(v => !v.IsDeleted && v.VoucherDate >= from.Date && v.VoucherDate < to.Date.AddDays(1));
        if (isPosted != null)
            query = query.Where(v => v.IsPost == isPosted.Value);
        if (!string.IsNullOrEmpty(code) && int.TryParse(code, out int number))
            query = query.Where(v => v.Code == number);
        if (!string.IsNullOrEmpty(bookNumber))
            query = query.Where(v => v.BookNumber.Contains(bookNumber));
        if (!string.IsNullOrEmpty(specialNumber))
            query = query.Where(v => v.SpecialNumber.Contains(specialNumber));
        if (!string.IsNullOrEmpty(document))
            query = query.Where(v => v.Document.Contains(document));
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
        if (beneficiaryId != null)
            query = query.Where(v => v.Beneficiary.Id == beneficiaryId.Value);
        else if (!string.IsNullOrEmpty(beneficiaryName))
            query = query.Where(v => v.BeneficiaryName.Contains(beneficiaryName));
        if (branchId != null)
            query = query.Where(v => v.Branch.Id == branchId.Value);
        if (userIds != null && userIds.Count > 0)
            query = query.Where(v => userIds.Contains(v.UserEdited.Id));
        return await query.OrderByDescending(v => v.VoucherDate).ThenByDescending(v => v.Number).ToListAsync();
    }
}
