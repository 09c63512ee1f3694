using System.Linq.Expressions;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.UserAccess;
using NHibernate;
using NHibernate.Linq;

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

    /// <summary>The rows of the type that meet the condition, in the given order.</summary>
    public async Task<IList<T>> GetListBy<T, TKey>(Expression<Func<T, bool>> where, Expression<Func<T, TKey>> orderBy, bool descending = false)
    {
        var query = Session.Query<T>().Where(where);
        return await (descending ? query.OrderByDescending(orderBy) : query.OrderBy(orderBy)).ToListAsync();
    }

    /// <summary>The rows of the type that meet every condition, in the given order.</summary>
    public async Task<IList<T>> GetListBy<T, TKey>(IEnumerable<Expression<Func<T, bool>>> conditions, Expression<Func<T, TKey>> orderBy)
    {
        var query = Session.Query<T>();
        foreach (var condition in conditions)
            query = query.Where(condition);
        return await query.OrderBy(orderBy).ToListAsync();
    }

    public Task<T> GetFirstBy<T>(Expression<Func<T, bool>> where) => Session.Query<T>().Where(where).FirstOrDefaultAsync();

    public Task<bool> Exists<T>(Expression<Func<T, bool>> where) => Session.Query<T>().AnyAsync(where);

    /// <summary>The same check run at once, for the screens that call without awaiting.</summary>
    public bool Any<T>(Expression<Func<T, bool>> where) => Session.Query<T>().Any(where);

    /// <summary>Saves the entities at once in one transaction (for the screens that call without awaiting).</summary>
    public void SaveNow(IEnumerable<EntityBase> entities)
    {
        using var transaction = Session.BeginTransaction();
        foreach (var entity in entities)
            Session.SaveOrUpdate(entity);
        transaction.Commit();
    }

    public Task<int> CountBy<T>(Expression<Func<T, bool>> where) => Session.Query<T>().CountAsync(where);

    /// <summary>Deletes the entity's stored row at once (for the screens that do not await the delete).</summary>
    public string Delete(EntityBase entity)
    {
        if (entity == null)
            return "";
        if (entity.Id != Guid.Empty)
        {
            using var transaction = Session.BeginTransaction();
            var stored = Session.Get(entity.GetType(), entity.Id);
            if (stored != null)
                Session.Delete(stored);
            transaction.Commit();
        }
        return AppBaseEntity.RightToLeft ? $"تم حذف {entity.Name}" : $"{(string.IsNullOrEmpty(entity.Name) ? entity.GetType().Name.Replace("VO", "") : entity.Name)} has been deleted";
    }

    /// <summary>The tabs of the form the user may not see.</summary>
    public async Task<List<UserFormTabVO>> GetHiddenFormTabs(string formName, Guid userId) =>
        await Session.Query<UserFormTabVO>()
            .Where(o => o.User.Id == userId && o.FormTabItem.FormId == formName && !o.IsShow)
            .ToListAsync();

    /// <summary>The store marked main, else the first store of kind Store.</summary>
    public async Task<StoreVO> GetMainStore() =>
        await Session.Query<StoreVO>().Where(o => o.IsMain).FirstOrDefaultAsync()
        ?? await Session.Query<StoreVO>().Where(o => o.Kind == StoreVO.Kinds.Store).FirstOrDefaultAsync();

    /// <summary>The stores of the kind whose name or code holds the text.</summary>
    public async Task<IList<StoreVO>> GetStores(StoreVO.Kinds kind, string text)
    {
        var query = Session.Query<StoreVO>().Where(o => o.Kind == kind);
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.ToListAsync();
    }

    public Task<InvoiceSettingsVO> GetInvoiceSettings() => Session.Query<InvoiceSettingsVO>().FirstOrDefaultAsync();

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
