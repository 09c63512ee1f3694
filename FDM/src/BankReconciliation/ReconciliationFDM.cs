using System.Data;
using System.Globalization;
using System.Text;
using Business;
using Data;
using Data.DAO.Accounts;
using Data.VO.BankReconciliation;
using Data.VO.Commons;

namespace FDM.BankReconciliation;

/// <summary>
/// Bank reconciliation: the ledger lines of the bank's account up to the date, less those an
/// earlier reconciliation cleared, are marked when the bank statement shows them; the cleared
/// balance (the previous one plus the marked lines) is set against the statement's ending balance.
/// </summary>
public class ReconciliationFDM : FDMBase
{
    public class Search
    {
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public BranchVO Branch { get; set; }
        public Guid AccountId { get; set; }
        public List<Guid> CustomerIds { get; set; } = new();
        public string Note { get; set; }
        public List<Guid> UserIds { get; set; } = new();
    }

    private readonly ReconciliationDAO _dao = new();

    public Task<ReconciliationVO> GetReconciliationBy(Guid id) => _dao.GetBy<ReconciliationVO>(id);

    public Task<ReconciliationVO> GetReconciliationBy(string code) => _dao.GetByCode(code);

    /// <summary>
    /// The reconciliations of the search: dates, account, branch and users in the query, then the
    /// code range, and the customers and note looked for in their ledger lines.
    /// </summary>
    public async Task<IList<ReconciliationVO>> GetReconciliationBy(Search search)
    {
        var list = await _dao.GetListBy(search.From, search.To, search.AccountId, search.Branch?.Id, search.UserIds);
        return list.Where(o =>
        {
            int code = int.TryParse(o.Code, out int value) ? value : o.Number;
            if ((search.FromCode > 0 && code < search.FromCode) || (search.ToCode > 0 && code > search.ToCode))
                return false;
            var lines = o.ReconciliationTeachers.Where(t => t.Teacher != null).Select(t => t.Teacher).ToList();
            if (search.CustomerIds.Count > 0 && !lines.Any(t => (t.Customer != null && search.CustomerIds.Contains(t.Customer.Id))
                    || (t.Supplier != null && search.CustomerIds.Contains(t.Supplier.Id))))
                return false;
            return string.IsNullOrEmpty(search.Note)
                || lines.Any(t => t.Note != null && t.Note.IndexOf(search.Note, StringComparison.OrdinalIgnoreCase) >= 0);
        }).ToList();
    }

    /// <summary>Numbers a new reconciliation and, once its account is chosen, fills its lines and beginning balance.</summary>
    public async Task<ReconciliationVO> GetNewReconciliation(ReconciliationVO reconciliation)
    {
        if (reconciliation.Number == 0)
        {
            reconciliation.Number = await _dao.GetNextNumber();
            reconciliation.Code = reconciliation.Number.ToString();
        }
        if (reconciliation.Account != null)
            await FillTeachers(reconciliation);
        return reconciliation;
    }

    /// <summary>Loads the account's lines again, keeping the marks of the lines already marked.</summary>
    public async Task<string> RefreshTeachers(ReconciliationVO reconciliation)
    {
        if (reconciliation.Account == null)
            throw new BEException(reconciliation.Code, BEException.MessageNumber.SelectAccount);
        int count = await FillTeachers(reconciliation);
        return AppBaseEntity.RightToLeft ? $"تم تحميل {count} حركة" : $"{count} movements have been loaded";
    }

    private async Task<int> FillTeachers(ReconciliationVO reconciliation)
    {
        var accountId = reconciliation.Account.Id;
        var previous = await _dao.GetLastBefore(accountId, reconciliation.ReconciliationDate, reconciliation.Id);
        reconciliation.BeginningBalance = previous?.ClearedBalance ?? 0;
        var cleared = new HashSet<Guid>(await _dao.GetClearedTeacherIds(accountId, reconciliation.Id));
        var marked = new HashSet<Guid>(reconciliation.ReconciliationTeachers
            .Where(o => o.IsReconciled && o.Teacher != null).Select(o => o.Teacher.Id));
        var lines = await _dao.GetAccountLines(accountId, reconciliation.ReconciliationDate, reconciliation.Branch?.Id);
        reconciliation.ReconciliationTeachers = lines.Where(t => !cleared.Contains(t.Id))
            .Select(t => new ReconciliationTeacherVO { Reconciliation = reconciliation, Teacher = t, IsReconciled = marked.Contains(t.Id) })
            .ToList();
        return reconciliation.ReconciliationTeachers.Count;
    }

    public Task<decimal> GetAccountBalance(Guid accountId, DateTime date) => _dao.GetAccountBalance(accountId, date);

    public async Task<string> Persist(ReconciliationVO reconciliation)
    {
        if (reconciliation.Account == null)
            throw new BEException(reconciliation.Code, BEException.MessageNumber.SelectAccount);
        if (reconciliation.Number == 0 || (reconciliation.Id == Guid.Empty
                && await _dao.IsNumberExist<ReconciliationVO>(reconciliation.Id, reconciliation.Number)))
            reconciliation.Number = await _dao.GetNextNumber();
        if (string.IsNullOrWhiteSpace(reconciliation.Code))
            reconciliation.Code = reconciliation.Number.ToString();
        if (await _dao.IsCodeExist<ReconciliationVO>(reconciliation.Id, reconciliation.Code))
            throw new BEException(reconciliation.Code, BEException.MessageNumber.CodeIsExisted);
        var user = AppBaseEntity.Instance.UserCurrentStatic;
        if (user != null && user.Id != Guid.Empty)
            reconciliation.UserEdited = user;
        foreach (var line in reconciliation.ReconciliationTeachers)
            line.Reconciliation = reconciliation;
        return await _dao.PersistAsync(reconciliation);
    }

    public async Task<string> ReconciliationDelete(Guid id)
    {
        var reconciliation = id == Guid.Empty ? null : await _dao.GetBy<ReconciliationVO>(id);
        if (reconciliation == null)
            return AppBaseEntity.RightToLeft ? "لا توجد تسوية محفوظة للحذف" : "There is no saved reconciliation to delete";
        return await _dao.DeleteAsync(reconciliation);
    }

    // The navigation gives the record at the end when there is none further, and a new one when none is stored.
    public async Task<ReconciliationVO> GetFirst() => await _dao.GetFirst() ?? await GetNewReconciliation(new ReconciliationVO());

    public async Task<ReconciliationVO> GetLast() => await _dao.GetLast() ?? await GetNewReconciliation(new ReconciliationVO());

    public async Task<ReconciliationVO> GetNext(int number) => await _dao.GetNext(number) ?? await GetLast();

    public async Task<ReconciliationVO> GetPrevious(int number) => await _dao.GetPrevious(number) ?? await GetFirst();

    /// <summary>
    /// Writes the reconciliation's lines to a CSV file (opened by Excel) in the documents folder,
    /// with the columns the import reads.
    /// </summary>
    public string ExportToExcel(ReconciliationVO reconciliation)
    {
        string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        string file = Path.Combine(folder, $"Reconciliation_{reconciliation.Code}_{DateTime.Now:yyyyMMdd_HHmmss}.csv");
        var text = new StringBuilder();
        text.AppendLine("MovementDate,MovementCode,Note,Debit,Credit,IsReconciled");
        foreach (var line in reconciliation.ReconciliationTeachers.Where(o => o.Teacher != null))
        {
            string[] cells =
            [
                line.Teacher.MovementDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), line.Teacher.MovementCode, line.Teacher.Note,
                line.Teacher.LocalDebit.ToString(CultureInfo.InvariantCulture), line.Teacher.LocalCredit.ToString(CultureInfo.InvariantCulture),
                line.IsReconciled.ToString(),
            ];
            text.AppendLine(string.Join(",", cells.Select(c => "\"" + (c ?? "").Replace("\"", "\"\"") + "\"")));
        }
        File.WriteAllText(file, text.ToString(), Encoding.UTF8);
        return AppBaseEntity.RightToLeft ? $"تم تصدير الحركات إلى {file}" : $"The movements have been exported to {file}";
    }

    /// <summary>
    /// Marks the lines the bank statement shows. Each sheet row (columns Debit and Credit, in the
    /// ledger's terms, and when present MovementCode and MovementDate) marks one unmarked line of
    /// that side and amount: the one of the same movement code, else the one nearest its date.
    /// </summary>
    public string ImportReconciliationFromExcel(DataTable data, ref IList<ReconciliationTeacherVO> debitList, ref IList<ReconciliationTeacherVO> creditList)
    {
        int matched = 0, unmatched = 0;
        foreach (DataRow row in data.Rows)
        {
            string code = Cell(row, "MovementCode");
            DateTime? date = DateTime.TryParse(Cell(row, "MovementDate"), out var value) ? value : null;
            foreach (var (amount, list, isDebit) in new[] { (Amount(row, "Debit"), debitList, true), (Amount(row, "Credit"), creditList, false) })
            {
                if (amount == 0)
                    continue;
                var line = list?.Where(o => !o.IsReconciled && o.Teacher != null
                        && (isDebit ? o.Teacher.LocalDebit : o.Teacher.LocalCredit) == amount)
                    .OrderBy(o => code != "" && o.Teacher.MovementCode == code ? 0 : 1)
                    .ThenBy(o => date == null ? 0 : Math.Abs((o.Teacher.MovementDate - date.Value).TotalDays))
                    .FirstOrDefault();
                if (line == null)
                    unmatched++;
                else
                {
                    line.IsReconciled = true;
                    matched++;
                }
            }
        }
        return AppBaseEntity.RightToLeft
            ? $"تمت مطابقة {matched} حركة، ولم يطابق {unmatched}"
            : $"{matched} movements have been matched, {unmatched} not matched";
    }

    private static string Cell(DataRow row, string column) =>
        row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToString(row[column]).Trim() : "";

    private static decimal Amount(DataRow row, string column) =>
        decimal.TryParse(Cell(row, column), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value)
            || decimal.TryParse(Cell(row, column), out value) ? Math.Abs(value) : 0;
}
