using Data.VO.Accounts;
using Data.VO.BankReconciliation;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

/// <summary>The bank reconciliations and the ledger lines of the bank's account they clear.</summary>
public class ReconciliationDAO : RepositoryBase
{
    public async Task<ReconciliationVO> GetByCode(string code) =>
        await Session.Query<ReconciliationVO>().Where(o => o.Code == code).OrderByDescending(o => o.Number).FirstOrDefaultAsync();

    public async Task<int> GetNextNumber() => await GetMaxNumber<ReconciliationVO>() + 1;

    public async Task<ReconciliationVO> GetFirst() =>
        await Session.Query<ReconciliationVO>().OrderBy(o => o.Number).FirstOrDefaultAsync();

    public async Task<ReconciliationVO> GetLast() =>
        await Session.Query<ReconciliationVO>().OrderByDescending(o => o.Number).FirstOrDefaultAsync();

    public async Task<ReconciliationVO> GetNext(int number) =>
        await Session.Query<ReconciliationVO>().Where(o => o.Number > number).OrderBy(o => o.Number).FirstOrDefaultAsync();

    public async Task<ReconciliationVO> GetPrevious(int number) =>
        await Session.Query<ReconciliationVO>().Where(o => o.Number < number).OrderByDescending(o => o.Number).FirstOrDefaultAsync();

    /// <summary>The reconciliations dated from from to to (days, both included) of the account, branch and users that are set.</summary>
    public async Task<IList<ReconciliationVO>> GetListBy(DateTime from, DateTime to, Guid accountId, Guid? branchId, IList<Guid> userIds)
    {
        var end = to.Date.AddDays(1);
        var query = Session.Query<ReconciliationVO>().Where(o => o.ReconciliationDate >= from.Date && o.ReconciliationDate < end);
        if (accountId != Guid.Empty)
            query = query.Where(o => o.Account.Id == accountId);
        if (branchId != null)
            query = query.Where(o => o.Branch.Id == branchId.Value);
        if (userIds != null && userIds.Count > 0)
            query = query.Where(o => userIds.Contains(o.UserEdited.Id));
        return await query.OrderBy(o => o.ReconciliationDate).ThenBy(o => o.Number).ToListAsync();
    }

    /// <summary>The account's last reconciliation dated on or before the date, other than the given one.</summary>
    public async Task<ReconciliationVO> GetLastBefore(Guid accountId, DateTime date, Guid exceptId) =>
        await Session.Query<ReconciliationVO>()
            .Where(o => o.Account.Id == accountId && o.ReconciliationDate < date.Date.AddDays(1) && o.Id != exceptId)
            .OrderByDescending(o => o.ReconciliationDate).ThenByDescending(o => o.Number).FirstOrDefaultAsync();

    /// <summary>The account's ledger lines dated up to the end of the date (of the branch when given).</summary>
    public async Task<IList<TeacherVO>> GetAccountLines(Guid accountId, DateTime to, Guid? branchId)
    {
        var end = to.Date.AddDays(1);
        var query = Session.Query<TeacherVO>().Where(t => t.Account.Id == accountId && t.MovementDate < end);
        if (branchId != null)
            query = query.Where(t => t.Branch.Id == branchId.Value);
        return await query.OrderBy(t => t.MovementDate).ThenBy(t => t.MovementNumber).ToListAsync();
    }

    /// <summary>Ids of the account's ledger lines cleared by a reconciliation other than the given one.</summary>
    public async Task<IList<Guid>> GetClearedTeacherIds(Guid accountId, Guid exceptId) =>
        await Session.Query<ReconciliationTeacherVO>()
            .Where(o => o.IsReconciled && o.Teacher.Account.Id == accountId && o.Reconciliation.Id != exceptId)
            .Select(o => o.Teacher.Id).ToListAsync();

    /// <summary>The account's balance in the books (debit less credit) at the end of the date.</summary>
    public async Task<decimal> GetAccountBalance(Guid accountId, DateTime date)
    {
        var sum = await Session.CreateQuery($"select sum(t.LocalDebit - t.LocalCredit) from {EntityName(typeof(TeacherVO))} t"
                + " where t.Account.Id = :account and t.MovementDate < :end")
            .SetParameter("account", accountId)
            .SetParameter("end", date.Date.AddDays(1))
            .UniqueResultAsync();
        return sum == null ? 0 : Convert.ToDecimal(sum);
    }
}
