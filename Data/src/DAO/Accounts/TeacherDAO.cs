/*
 * Supplies the ledger reports. GetLinesBy builds one query, adding a condition only for each
 * filter that is set. The other methods load the accounts, cost centers, projects, customers,
 * suppliers and contacts offered as choices, and GetContacts searches in memory across every text
 * property of a contact.
 */
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Construction;
using Data.VO.Settings;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

/// <summary>The ledger lines (TeacherVO) and the look-ups the ledger reports are built on.</summary>
public class TeacherDAO : RepositoryBase
{
    /// <summary>
    /// The ledger lines dated before the end date (from the start date when given), narrowed to
    /// the accounts, customers or suppliers, cost centers, projects and branch that are set, in
    /// date and movement order.
    /// </summary>
    public async Task<IList<TeacherVO>> GetLinesBy(DateTime? from, DateTime? to, IList<Guid> accountIds = null,
        IList<Guid> customerIds = null, IList<Guid> costCenterIds = null, IList<Guid> projectIds = null, Guid? branchId = null)
    {
        var query = Session.Query<TeacherVO>();
        // Both bounds are inclusive and compare full date-times: to = 5 March 00:00 keeps a line
        // at that instant but not one at 09:00 that day.
        if (from != null)
            query = query.Where(t => t.MovementDate >= from.Value);
        if (to != null)
            query = query.Where(t => t.MovementDate <= to.Value);
        // A null or empty list means no filter, not an empty result.
        if (accountIds != null && accountIds.Count > 0)
            query = query.Where(t => accountIds.Contains(t.Account.Id));
        // An id matches the line's customer or its supplier.
        if (customerIds != null && customerIds.Count > 0)
            query = query.Where(t => customerIds.Contains(t.Customer.Id) || customerIds.Contains(t.Supplier.Id));
        if (costCenterIds != null && costCenterIds.Count > 0)
            query = query.Where(t => costCenterIds.Contains(t.CostCenter.Id));
        if (projectIds != null && projectIds.Count > 0)
            query = query.Where(t => projectIds.Contains(t.Project.Id));
        if (branchId != null)
            query = query.Where(t => t.Branch.Id == branchId.Value);
        // Fetch loads the account and voucher in the same query; MovementNumber orders lines that
        // share a date.
        return await query.Fetch(t => t.Account).Fetch(t => t.Voucher)
            .OrderBy(t => t.MovementDate).ThenBy(t => t.MovementNumber).ToListAsync();
    }

    public async Task<IList<TeacherVO>> GetByVoucherId(Guid voucherId) =>
        await Session.Query<TeacherVO>().Where(t => t.Voucher.Id == voucherId).Fetch(t => t.Account)
            .OrderBy(t => t.LocalCredit).ToListAsync();

    public async Task<IList<AccountVO>> GetAccounts() =>
        await Session.Query<AccountVO>().OrderBy(a => a.Code).ToListAsync();

    public async Task<IList<CostCenterVO>> GetCostCenters() =>
        await Session.Query<CostCenterVO>().OrderBy(c => c.Number).ToListAsync();

    public async Task<IList<ProjectVO>> GetProjects() =>
        await Session.Query<ProjectVO>().OrderBy(p => p.Number).ToListAsync();

    public async Task<IList<CustomerSupplierVO>> GetCustomerSuppliers(CustomerSupplierVO.Kinds kind) =>
        await Session.Query<CustomerSupplierVO>().Where(c => c.Kind == kind).OrderBy(c => c.Number).ToListAsync();

    /// <summary>
    /// Distinct stops a customer linked more than once from appearing twice.
    /// </summary>
    public async Task<IList<CustomerSupplierVO>> GetCustomerSuppliersByRepresentative(Guid representativeId) =>
        await Session.Query<CustomerSupplierRepresentativeVO>().Where(r => r.Representative.Id == representativeId)
            .Select(r => r.CustomerSupplier).Distinct().ToListAsync();

    /// <summary>The contacts of the customers and suppliers (of all of them when none are given) whose name, phone or email contains the text.</summary>
    public async Task<IList<ContactVO>> GetContacts(IList<Guid> customerIds, string text)
    {
        var query = Session.Query<CustomerSupplierVO>();
        if (customerIds != null && customerIds.Count > 0)
            query = query.Where(c => customerIds.Contains(c.Id));
        // Distinct drops a contact reached through more than one customer.
        var contacts = (await query.FetchMany(c => c.ContactList).ToListAsync()).SelectMany(c => c.ContactList).Distinct().ToList();
        if (string.IsNullOrEmpty(text))
            return contacts;
        // Matching is case-insensitive and skips null values, so "ali" finds "Ali".
        return contacts.Where(c => new[] { c.LocalName, c.EnglishName }.Concat(ContactTexts(c))
            .Any(v => v != null && v.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
    }

    /// <summary>
    /// Takes every readable, non-indexed string property by reflection, so any such property on
    /// ContactVO is searched.
    /// </summary>
    private static IEnumerable<string> ContactTexts(ContactVO contact) =>
        typeof(ContactVO).GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanRead && p.GetIndexParameters().Length == 0)
            .Select(p => (string)p.GetValue(contact));

    /// <summary>
    /// Null when no settings row exists; with several, the first the database returns.
    /// </summary>
    public async Task<CustomerSupplierSettingVO> GetCustomerSupplierSetting() =>
        await Session.Query<CustomerSupplierSettingVO>().FirstOrDefaultAsync();
}
