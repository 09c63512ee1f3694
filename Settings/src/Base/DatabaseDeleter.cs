using Data;
using NHibernate.Persister.Collection;
using NHibernate.Persister.Entity;

namespace Settings.Base;

/// <summary>Empties every table the mappings know, for the company's "delete all data" (a backup is made before).</summary>
public class DatabaseDeleter
{
    public Task DeleteAllData() => Task.Run(() =>
    {
        var factory = SessionManager.Factory;
        var tables = factory.GetAllCollectionMetadata().Values.OfType<AbstractCollectionPersister>().Select(p => p.TableName)
            .Concat(factory.GetAllClassMetadata().Values.OfType<AbstractEntityPersister>().Select(p => p.TableName))
            .Distinct().ToList();
        using var session = factory.OpenStatelessSession();
        // A table still referenced by another's rows fails; it is tried again after the others are empty.
        for (int pass = 0; tables.Count > 0 && pass <= tables.Count; pass++)
            tables = tables.Where(table =>
            {
                try
                {
                    session.CreateSQLQuery($"DELETE FROM {table}").ExecuteUpdate();
                    return false;
                }
                catch (NHibernate.ADOException)
                {
                    return true;
                }
            }).ToList();
        if (tables.Count > 0)
            throw new InvalidOperationException("These tables could not be emptied: " + string.Join(", ", tables));
        SessionManager.Session.Clear();
    });
}
