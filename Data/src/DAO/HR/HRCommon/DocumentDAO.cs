using Data.VO.Accounts;
using Data.VO.Commons.Reminder;
using Data.VO.HR.HRCommon;
using NHibernate.Linq;

namespace Data.DAO.HR.HRCommon;

/// <summary>Documents (of employees, customers and suppliers, the company) kept in a tree of document groups.</summary>
public class DocumentDAO : HRRepository
{
    public Task<int> getLastNumber() => GetMaxNumber<DocumentVO>();

    /// <summary>
    /// The documents that expire in [from, to), for the reminder service; the reminder's recurrence
    /// has already made the window, so every kind takes the same rows.
    /// </summary>
    public async Task<IList<DocumentVO>> GetDocumentBy(DateTime from, DateTime to, ReminderVO.ReoccurringKinds reoccurringKind) =>
        await Session.Query<DocumentVO>()
            .Where(o => o.ExpiryDate >= from && o.ExpiryDate < to && o.NodeType != AccountVO.NodeTypes.Group)
            .OrderBy(o => o.ExpiryDate).ToListAsync();

    public async Task<IList<DocumentVO>> GetByNodeType(AccountVO.NodeTypes nodeType, string text)
    {
        var query = Session.Query<DocumentVO>().Where(o => o.NodeType == nodeType);
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>The documents under the parents (none = all) whose code, document code or names hold the text.</summary>
    public async Task<IList<DocumentVO>> GetSubDocuments(string text, IList<Guid> parentIds)
    {
        var query = Session.Query<DocumentVO>().Where(o => o.NodeType != AccountVO.NodeTypes.Group);
        if (parentIds != null && parentIds.Count > 0)
            query = query.Where(o => parentIds.Contains(o.Parent.Id));
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.DocumentCode.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>
    /// The documents of the kind (by owner) issued (or expiring) in [from, to], of the number range
    /// (0 = open), code, status, employee, type and parent.
    /// </summary>
    public async Task<IList<DocumentVO>> GetListBy(DateTime from, DateTime to, bool byIssueDate, int fromNumber, int toNumber, string code,
        DocumentVO.Statuses? status, DocumentVO.Kinds kind, Guid employeeId, Guid documentTypeId, Guid parentId)
    {
        var end = to.Date.AddDays(1);
        var query = Session.Query<DocumentVO>().Where(o => o.NodeType != AccountVO.NodeTypes.Group);
        query = byIssueDate
            ? query.Where(o => o.IssueDate >= from.Date && o.IssueDate < end)
            : query.Where(o => o.ExpiryDate >= from.Date && o.ExpiryDate < end);
        query = kind switch
        {
            DocumentVO.Kinds.Employee => query.Where(o => o.Employee != null),
            DocumentVO.Kinds.CustomerSupplier => query.Where(o => o.CustomerSupplier != null),
            _ => query.Where(o => o.Employee == null && o.CustomerSupplier == null),
        };
        if (fromNumber > 0)
            query = query.Where(o => o.Number >= fromNumber);
        if (toNumber > 0)
            query = query.Where(o => o.Number <= toNumber);
        if (!string.IsNullOrEmpty(code))
            query = query.Where(o => o.Code.Contains(code) || o.DocumentCode.Contains(code));
        if (status == DocumentVO.Statuses.Expired)
            query = query.Where(o => o.ExpiryDate < DateTime.Today);
        else if (status == DocumentVO.Statuses.Valid)
            query = query.Where(o => o.ExpiryDate >= DateTime.Today);
        if (employeeId != Guid.Empty)
            query = query.Where(o => o.Employee.Id == employeeId);
        if (documentTypeId != Guid.Empty)
            query = query.Where(o => o.DocumentType.Id == documentTypeId);
        if (parentId != Guid.Empty)
            query = query.Where(o => o.Parent.Id == parentId);
        return await query.OrderBy(o => o.ExpiryDate).ToListAsync();
    }

    public async Task<bool> HasChildren(Guid id) => await Session.Query<DocumentVO>().AnyAsync(o => o.Parent.Id == id);
}
