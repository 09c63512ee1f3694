using NHibernate;

namespace Data.DAO.HR;

/// <summary>
/// Base of the HR DAOs: the record navigation of the HR screens (first, last, next and previous
/// by Number), optionally narrowed by an HQL condition on alias e with the parameter :p.
/// </summary>
public class HRRepository : RepositoryBase
{
    public Task<T> GetFirstAsync<T>(string where = null, object parameter = null) => Neighbour<T>(null, 0, false, where, parameter).UniqueResultAsync<T>();

    public Task<T> GetLastAsync<T>(string where = null, object parameter = null) => Neighbour<T>(null, 0, true, where, parameter).UniqueResultAsync<T>();

    public Task<T> GetNextAsync<T>(int number, string where = null, object parameter = null) => Neighbour<T>(">", number, false, where, parameter).UniqueResultAsync<T>();

    public Task<T> GetPreviousAsync<T>(int number, string where = null, object parameter = null) => Neighbour<T>("<", number, true, where, parameter).UniqueResultAsync<T>();

    public T GetFirst<T>(string where = null, object parameter = null) => Neighbour<T>(null, 0, false, where, parameter).UniqueResult<T>();

    public T GetLast<T>(string where = null, object parameter = null) => Neighbour<T>(null, 0, true, where, parameter).UniqueResult<T>();

    public T GetNext<T>(int number, string where = null, object parameter = null) => Neighbour<T>(">", number, false, where, parameter).UniqueResult<T>();

    public T GetPrevious<T>(int number, string where = null, object parameter = null) => Neighbour<T>("<", number, true, where, parameter).UniqueResult<T>();

    public Task<T> GetByNumber<T>(int number) =>
        Session.CreateQuery($"from {EntityName(typeof(T))} e where e.Number = :n").SetParameter("n", number).SetMaxResults(1).UniqueResultAsync<T>();

    public Task<T> GetByCode<T>(string code) =>
        Session.CreateQuery($"from {EntityName(typeof(T))} e where e.Code = :c").SetParameter("c", code ?? "").SetMaxResults(1).UniqueResultAsync<T>();

    /// <summary>The row of the code, else of the number when the text is one; null when none.</summary>
    public async Task<T> GetByCodeOrNumber<T>(string text) where T : class
    {
        var found = await GetByCode<T>(text);
        if (found == null && int.TryParse(text, out int number))
            found = await GetByNumber<T>(number);
        return found;
    }

    /// <summary>The next Number of the type and the same value as text, for the Code of a new row.</summary>
    public async Task<(int Number, string Code)> GetNextNumberAndCode<T>()
    {
        int number = await GetMaxNumber<T>() + 1;
        return (number, number.ToString());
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
