using System.Reflection;
using Data.VO.Commons.Reminder;
using NHibernate;
using NHibernate.Linq;

namespace Data.DAO;

/// <summary>
/// Base of the DAO classes: saving, merging, deleting and one-column updates on the shared
/// session, and the generic look-ups (by id, all, code/number checks, next number or code)
/// the DAOs build their own methods on. Every save runs in a transaction and returns the
/// message the screens show.
/// </summary>
public class RepositoryBase
{
    public static ISession Session => SessionManager.Session;

    /// <summary>Detaches the entity from the shared session (after a failed save).</summary>
    public static void Evict(object entity)
    {
        var session = SessionManager.ActiveSession;
        if (entity != null && session != null && session.Contains(entity))
            session.Evict(entity);
    }

    public static Task SessionDisconnectAsync()
    {
        SessionManager.Disconnect(false);
        return Task.CompletedTask;
    }

    /// <summary>Saves a new entity (Guid.Empty id) or updates an existing one.</summary>
    public virtual async Task<string> PersistAsync(EntityBase entity)
    {
        await Guarded([entity], async session =>
        {
            await SaveOrMerge(session, entity);
            await Track(session, entity, ReminderVO.TriggerKinds.Fire);
        });
        return $"{Describe(entity)} has been saved";
    }

    public virtual async Task<string> PersistList<T>(IList<T> list) where T : EntityBase
    {
        await Guarded(list.Cast<EntityBase>().ToList(), async session =>
        {
            foreach (var entity in list)
                await SaveOrMerge(session, entity);
        });
        return $"{list.Count} records have been saved";
    }

    /// <summary>
    /// Copies the entity onto the session's instance of it (or saves it when new), for an
    /// entity that was loaded elsewhere; the entity gets the id it was stored under.
    /// </summary>
    public virtual async Task<string> MergeAsync(EntityBase entity)
    {
        await Guarded([entity], async session =>
        {
            await MergeOne(session, entity);
            await Track(session, entity, ReminderVO.TriggerKinds.Fire);
        });
        return $"{Describe(entity)} has been saved";
    }

    public virtual async Task<string> MergeList<T>(IList<T> list) where T : EntityBase
    {
        await Guarded(list.Cast<EntityBase>().ToList(), async session =>
        {
            foreach (var entity in list)
                await MergeOne(session, entity);
        });
        return $"{list.Count} records have been saved";
    }

    /// <summary>Deletes the stored row of the entity (with its child lists).</summary>
    public virtual async Task<string> DeleteAsync(EntityBase entity)
    {
        if (entity.Id != Guid.Empty)
        {
            object stored = null;
            try
            {
                await InTransaction(async session =>
                {
                    stored = await session.GetAsync(entity.GetType(), entity.Id);
                    if (stored == null)
                        return;
                    await Track(session, (EntityBase)stored, ReminderVO.TriggerKinds.Delete);
                    await session.DeleteAsync(stored);
                });
            }
            catch
            {
                // A refused delete (a row still refers to it) leaves the entity as stored.
                Evict(stored);
                throw;
            }
        }
        return $"{Describe(entity)} has been deleted";
    }

    /// <summary>Writes one property of a stored entity, leaving its other columns as stored.</summary>
    public virtual async Task UpdateAsync(EntityBase entity, string propertyName, object value)
    {
        var property = entity.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance)
            ?? throw new ArgumentException($"{entity.GetType().Name} has no property {propertyName}");
        property.SetValue(entity, value);
        await InTransaction(async session =>
        {
            await session.CreateQuery($"update {EntityName(entity.GetType())} set {propertyName} = :value where Id = :id")
                .SetParameter("value", value, PropertyType(entity.GetType(), propertyName))
                .SetParameter("id", entity.Id)
                .ExecuteUpdateAsync();
        });
    }

    public virtual async Task<T> GetBy<T>(Guid id) where T : EntityBase
    {
        return await Session.GetAsync<T>(id);
    }

    public virtual async Task<IList<T>> GetAll<T>() where T : EntityBase
    {
        return await Session.Query<T>().ToListAsync();
    }

    /// <summary>True when another row of the type (not the given id) has this value in field.</summary>
    public virtual async Task<bool> IsCodeExist(Type type, Guid id, object code, string field = "Code")
    {
        var count = await Session.CreateQuery($"select count(*) from {EntityName(type)} e where e.{field} = :value and e.Id <> :id")
            .SetParameter("value", code, PropertyType(type, field))
            .SetParameter("id", id)
            .UniqueResultAsync<long>();
        return count > 0;
    }

    public virtual Task<bool> IsCodeExist<T>(Guid id, object code) where T : EntityBase =>
        IsCodeExist(typeof(T), id, code);

    public virtual Task<bool> IsNumberExist<T>(Guid id, object number) where T : EntityBase =>
        IsCodeExist(typeof(T), id, number, "Number");

    /// <summary>The highest Number of the type plus one.</summary>
    public virtual async Task<int> GetNextUniqueNumber<T>(T entity) where T : EntityBase
    {
        return await GetMaxNumber<T>() + 1;
    }

    /// <summary>The next numeric Code of the type that no row uses yet.</summary>
    public virtual Task<string> GetNextUniqueCode<T>(T entity) where T : EntityBase
    {
        return GetNextCode<T>();
    }

    /// <summary>The highest value of a numeric field of the type, 0 when there is no row.</summary>
    protected async Task<int> GetMaxNumber<T>(string field = "Number", string where = null, object parameter = null)
    {
        var query = Session.CreateQuery($"select max(e.{field}) from {EntityName(typeof(T))} e"
            + (where == null ? "" : " where " + where));
        if (parameter != null)
            query.SetParameter("p", parameter);
        var max = await query.UniqueResultAsync();
        return max == null ? 0 : Convert.ToInt32(max);
    }

    /// <summary>
    /// The highest numeric code of the type plus one, as text (codes that are not numbers are
    /// passed over). where/parameter narrow the rows, with the parameter named :p.
    /// </summary>
    protected async Task<string> GetNextCode<T>(string field = "Code", string where = null, object parameter = null)
    {
        var query = Session.CreateQuery($"select e.{field} from {EntityName(typeof(T))} e"
            + (where == null ? "" : " where " + where));
        if (parameter != null)
            query.SetParameter("p", parameter);
        var codes = await query.ListAsync<object>();
        long max = 0;
        foreach (var code in codes)
            if (long.TryParse(Convert.ToString(code), out long value) && value > max)
                max = value;
        return (max + 1).ToString();
    }

    /// <summary>Runs the work in a transaction of its own, or in the one already open.</summary>
    protected static async Task InTransaction(Func<ISession, Task> work)
    {
        var session = Session;
        var current = session.GetCurrentTransaction();
        if (current != null && current.IsActive)
        {
            await work(session);
            await session.FlushAsync();
            return;
        }
        using var transaction = session.BeginTransaction();
        try
        {
            await work(session);
            await transaction.CommitAsync();
        }
        catch
        {
            if (transaction.IsActive)
                await transaction.RollbackAsync();
            // The statements of the failed flush stay queued otherwise and fail every later save.
            ((NHibernate.Event.IEventSource)session.GetSessionImplementation()).ActionQueue.Clear();
            throw;
        }
    }

    /// <summary>
    /// Runs a save in a transaction. When it fails, the saved entities leave the session (so
    /// that later saves do not repeat the failing statements) and those that were new get their
    /// empty id back, so that the screen can save them again.
    /// </summary>
    private static async Task Guarded(IList<EntityBase> roots, Func<ISession, Task> work)
    {
        var seen = new HashSet<object>();
        var fresh = roots.SelectMany(root => NewEntities(root, seen)).ToList();
        try
        {
            await InTransaction(work);
        }
        catch
        {
            foreach (var entity in roots.Concat(fresh))
                Evict(entity);
            foreach (var entity in fresh)
                entity.Id = Guid.Empty;
            throw;
        }
    }

    /// <summary>The new (Guid.Empty) entities of a graph: the entity, its new references, its children.</summary>
    private static IEnumerable<EntityBase> NewEntities(EntityBase entity, HashSet<object> seen)
    {
        if (entity == null || !seen.Add(entity))
            yield break;
        if (entity.Id == Guid.Empty)
            yield return entity;
        foreach (var property in StoredProperties(entity.GetType()))
        {
            var value = property.GetValue(entity);
            if (value is EntityBase reference && reference.Id == Guid.Empty)
                foreach (var found in NewEntities(reference, seen))
                    yield return found;
            else if (value is System.Collections.IList children && !(value is EntityBase))
                foreach (var child in children.OfType<EntityBase>().ToList())
                    foreach (var found in NewEntities(child, seen))
                        yield return found;
        }
    }

    /// <summary>The properties of an entity type that hold other entities or lists of them.</summary>
    private static IEnumerable<PropertyInfo> StoredProperties(Type type) =>
        type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.GetIndexParameters().Length == 0 && p.CanRead && p.CanWrite
                && p.DeclaringType != typeof(EntityBase) && p.DeclaringType != typeof(AppBaseEntity)
                && (EntityMappingConfiguration.IsEntity(p.PropertyType)
                    || (p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(IList<>)
                        && EntityMappingConfiguration.IsEntity(p.PropertyType.GetGenericArguments()[0]))));

    /// <summary>The NHibernate type a mapped property is stored with.</summary>
    protected static NHibernate.Type.IType PropertyType(Type entityType, string propertyName)
    {
        var metadata = Session.SessionFactory.GetClassMetadata(entityType);
        return propertyName == metadata.IdentifierPropertyName
            ? metadata.IdentifierType
            : metadata.GetPropertyType(propertyName);
    }

    /// <summary>The HQL name of an entity type (its full name, which always resolves).</summary>
    protected static string EntityName(Type type) => type.FullName.Replace('+', '.');

    /// <summary>
    /// Saves or updates the entity; one loaded in an earlier session, whose row the session
    /// already holds as another instance, is merged into that instance instead.
    /// </summary>
    private static async Task SaveOrMerge(ISession session, EntityBase entity)
    {
        await SaveNewReferences(session, entity);
        try
        {
            await session.SaveOrUpdateAsync(entity);
        }
        catch (NonUniqueObjectException)
        {
            await session.MergeAsync((object)entity);
        }
    }

    private static async Task MergeOne(ISession session, EntityBase entity)
    {
        await SaveNewReferences(session, entity);
        var merged = (EntityBase)await session.MergeAsync((object)entity);
        entity.Id = merged.Id;
    }

    /// <summary>
    /// Saves the new (Guid.Empty) entities the entity or its children refer to, so that a
    /// reference made on a screen (a new contact, say) is stored with it. Stored entities it
    /// refers to are left as they are.
    /// </summary>
    private static async Task SaveNewReferences(ISession session, EntityBase entity, HashSet<object> seen = null)
    {
        seen ??= [];
        if (!seen.Add(entity))
            return;
        foreach (var property in StoredProperties(entity.GetType()))
        {
            var value = property.GetValue(entity);
            if (value is EntityBase reference)
            {
                if (reference.Id == Guid.Empty && !seen.Contains(reference))
                {
                    await SaveNewReferences(session, reference, seen);
                    await session.SaveAsync(reference);
                }
            }
            else if (value is System.Collections.IList children)
            {
                foreach (var child in children.OfType<EntityBase>().ToList())
                    await SaveNewReferences(session, child, seen);
            }
        }
    }

    /// <summary>
    /// The audit trail's entry of the save or delete, in its transaction (frmUserTracker, the last activities): who (the
    /// signed-in user as this database holds it), the record's class, id, code and names, when, the machine, and the
    /// columns the save changes of the record as the session loaded it, but for the password.
    /// </summary>
    private static async Task Track(ISession session, EntityBase entity, ReminderVO.TriggerKinds kind)
    {
        if (entity is UserTrackerVO)
            return;
        var source = session.GetSessionImplementation();
        var held = await session.GetAsync(entity.GetType(), entity.Id);
        var entry = source.PersistenceContext.GetEntry(held);
        var names = entry.Persister.PropertyNames;
        var state = entry.Persister.GetPropertyValues(held);
        int[] dirty = kind == ReminderVO.TriggerKinds.Delete || entry.LoadedState == null ? [] : entry.Persister.FindDirty(state, entry.LoadedState, held, source) ?? [];
        string Text(object value) => value is AppBaseEntity stored ? stored.Name : Convert.ToString(value);
        var changes = string.Join(Environment.NewLine, dirty.Where(i => names[i] != nameof(UserVO.PasswordEncrypt)).Select(i => $"{names[i]}: {Text(entry.LoadedState[i])} → {Text(state[i])}"));
        var user = AppBaseEntity.Instance.UserCurrentStatic;
        await session.SaveAsync(new UserTrackerVO
        {
            TransationType = kind, ClassName = entity.GetType().Name, EntityId = entity.Id, LocalName = entity.LocalName, EnglishName = entity.EnglishName,
            Code = names.Contains("Code") ? Convert.ToString(state[Array.IndexOf(names, "Code")]) : null,
            Comments = $"{Describe(entity)} has been {(kind == ReminderVO.TriggerKinds.Delete ? "deleted" : "saved")}",
            // No longer than its column.
            Changes = changes.Length > EntityConventions.StringLength ? changes.Substring(0, EntityConventions.StringLength) : changes,
            UserEdited = user == null ? null : await session.GetAsync<UserVO>(user.Id),
            EventDate = DateTime.Now, MachineName = Environment.MachineName,
        });
    }

    private static string Describe(EntityBase entity) =>
        string.IsNullOrEmpty(entity.Name) ? entity.GetType().Name.Replace("VO", "") : entity.Name;
}
