using Data.VO.HR;
using NHibernate.Linq;

namespace Data.DAO.HR;

/// <summary>The HR dictionary: departments, professions, salary and once-off elements, document types, ...</summary>
public class HRDictionaryDAO : HRRepository
{
    public Task<int> getLastNumber(HRDictionaryVO.EntityKinds kind) =>
        GetMaxNumber<HRDictionaryVO>(where: "e.EntityKind = :p", parameter: kind);

    public Task<string> GetNextCode(HRDictionaryVO.EntityKinds kind) =>
        GetNextCode<HRDictionaryVO>(where: "e.EntityKind = :p", parameter: kind);

    /// <summary>The entries of the kind whose code or name holds the text, by number.</summary>
    public async Task<IList<HRDictionaryVO>> GetBy(HRDictionaryVO.EntityKinds kind, string text)
    {
        var query = Session.Query<HRDictionaryVO>().Where(o => o.EntityKind == kind);
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    public async Task<bool> IsCodeExist(HRDictionaryVO entry) =>
        !string.IsNullOrEmpty(entry.Code) && await Session.Query<HRDictionaryVO>()
            .AnyAsync(o => o.EntityKind == entry.EntityKind && o.Code == entry.Code && o.Id != entry.Id);

    /// <summary>True when a row of another table refers to the entry (as parent, department, element, ...).</summary>
    public async Task<bool> IsUsed(HRDictionaryVO entry)
    {
        var id = entry.Id;
        return await Session.Query<HRDictionaryVO>().AnyAsync(o => o.Parent.Id == id)
            || await Session.Query<EmployeeVO>().AnyAsync(o => o.Department.Id == id || o.Profession.Id == id)
            || await Session.Query<Data.VO.HR.Salary.SalaryElementItemVO>().AnyAsync(o => o.Element.Id == id)
            || await Session.Query<Data.VO.HR.Salary.SalaryOnceOffItemVO>().AnyAsync(o => o.Element.Id == id);
    }
}
