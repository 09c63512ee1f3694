using System.Data.Common;
using Data.VO.Commons;
using NHibernate.Engine;
using NHibernate.Linq;

namespace Data.DAO.Commons;

public class RecurringTaskDAO : RepositoryBase
{
    private const string LockName = "erp.recurring_tasks";

    /// <summary>The tasks not yet done whose date has come, oldest first.</summary>
    public async Task<IList<RecurringTaskVO>> GetDueTasks(DateTime onDate)
    {
        return await Session.Query<RecurringTaskVO>()
            .Where(o => !o.IsDone && o.TaskDate <= onDate)
            .OrderBy(o => o.TaskDate)
            .ToListAsync();
    }

    /// <summary>
    /// Takes the database's named lock of the recurring tasks on a connection of its own, so
    /// that only one program runs them at a time. Returns null when another holder has it;
    /// disposing the handle releases it.
    /// </summary>
    public async Task<IDisposable> TryAcquireLockAsync()
    {
        var provider = ((ISessionFactoryImplementor)Session.SessionFactory).ConnectionProvider;
        var connection = await provider.GetConnectionAsync(CancellationToken.None);
        try
        {
            if (Convert.ToInt64(await Scalar(connection, "SELECT GET_LOCK(@name, 0)")) == 1)
                return new LockHandle(provider, connection);
        }
        catch
        {
            provider.CloseConnection(connection);
            throw;
        }
        provider.CloseConnection(connection);
        return null;
    }

    private static async Task<object> Scalar(DbConnection connection, string sql)
    {
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        var parameter = command.CreateParameter();
        parameter.ParameterName = "@name";
        parameter.Value = connection.Database + "." + LockName;
        command.Parameters.Add(parameter);
        var value = await command.ExecuteScalarAsync();
        return value is DBNull ? 0 : value;
    }

    private sealed class LockHandle(NHibernate.Connection.IConnectionProvider provider, DbConnection connection) : IDisposable
    {
        private bool _released;

        public void Dispose()
        {
            if (_released)
                return;
            _released = true;
            try
            {
                Scalar(connection, "SELECT RELEASE_LOCK(@name)").GetAwaiter().GetResult();
            }
            finally
            {
                // Closing the connection also frees the lock should the release fail.
                provider.CloseConnection(connection);
            }
        }
    }
}
