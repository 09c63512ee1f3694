using NHibernate;

namespace Data.DAO.RealEstate;

/// <summary>
/// Base of the real estate, maintenance, school, construction, fixed asset and CRM DAOs: the
/// record navigation of their screens by Number (first, last, next, previous), optionally
/// narrowed by an HQL condition on alias e with the parameter :p.
/// </summary>
public class NumberedRepository : RepositoryBase
{
    public Task<T> GetFirst<T>(string where = null, object parameter = null) => Neighbour<T>(null, 0, false, where, parameter).UniqueResultAsync<T>();

    public Task<T> GetLast<T>(string where = null, object parameter = null) => Neighbour<T>(null, 0, true, where, parameter).UniqueResultAsync<T>();

    public Task<T> GetNext<T>(int number, string where = null, object parameter = null) => Neighbour<T>(">", number, false, where, parameter).UniqueResultAsync<T>();

    public Task<T> GetPrevious<T>(int number, string where = null, object parameter = null) => Neighbour<T>("<", number, true, where, parameter).UniqueResultAsync<T>();

    public Task<T> GetByNumber<T>(int number, string where = null, object parameter = null)
    {
        var query = Session.CreateQuery($"from {EntityName(typeof(T))} e where e.Number = :n" + (where == null ? "" : " and " + where))
            .SetParameter("n", number);
        if (parameter != null)
            query.SetParameter("p", parameter);
        return query.SetMaxResults(1).UniqueResultAsync<T>();
    }

    public Task<T> GetByCode<T>(string code) =>
        Session.CreateQuery($"from {EntityName(typeof(T))} e where e.Code = :c").SetParameter("c", code ?? "").SetMaxResults(1).UniqueResultAsync<T>();

    /// <summary>The highest Number of the type (0 when there is none).</summary>
    public Task<int> GetLastNumber<T>(string where = null, object parameter = null) => GetMaxNumber<T>("Number", where, parameter);

    /// <summary>True when another row of the type has the entity's Number.</summary>
    public Task<bool> IsNumberUsed<T>(T entity) where T : EntityBase =>
        IsCodeExist(typeof(T), entity.Id, typeof(T).GetProperty("Number").GetValue(entity), "Number");

    /// <summary>True when another row of the type has the entity's Code.</summary>
    public Task<bool> IsCodeUsed<T>(T entity) where T : EntityBase =>
        IsCodeExist(typeof(T), entity.Id, typeof(T).GetProperty("Code").GetValue(entity) ?? "", "Code");

    /// <summary>True when another row of the type has the entity's local or English name.</summary>
    public async Task<bool> IsNameUsed<T>(T entity) where T : EntityBase
    {
        return (!string.IsNullOrEmpty(entity.LocalName) && await IsCodeExist(typeof(T), entity.Id, entity.LocalName, nameof(EntityBase.LocalName)))
            || (!string.IsNullOrEmpty(entity.EnglishName) && await IsCodeExist(typeof(T), entity.Id, entity.EnglishName, nameof(EntityBase.EnglishName)));
    }

    private IQuery Neighbour<T>(string op, int number, bool descending, string where, object parameter)
    {
        var conditions = new List<string>();
        if (op != null)
            conditions.Add($"e.Number {op} :n");
        if (where != null)
            conditions.Add(where);
        var query = Session.CreateQuery($"from {EntityName(typeof(T))} e"
            + (conditions.Count > 0 ? " where " + string.Join(" and ", conditions) : "")
            + " order by e.Number" + (descending ? " desc" : ""));
        if (op != null)
            query.SetParameter("n", number);
        if (parameter != null)
            query.SetParameter("p", parameter);
        return query.SetMaxResults(1);
    }
}
