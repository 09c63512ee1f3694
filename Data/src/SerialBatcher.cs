using System.Data;
using System.Data.Common;
using NHibernate;
using NHibernate.AdoNet;
using NHibernate.Engine;
using NHibernate.SqlCommand;
using NHibernate.SqlTypes;

namespace Data;

/// <summary>
/// The commands of a session one at a time: the screens use the shared session from worker threads too (their
/// loads run in Task.Run while the UI thread goes on), and its connection takes one command at a time. A query's
/// reader is read into memory before ExecuteReader returns (the driver allows one open reader), so a command is
/// done when its call returns; the asynchronous calls run as the synchronous ones, as the driver's do.
/// </summary>
public class SerialBatcher(ConnectionManager connectionManager, IInterceptor interceptor)
    : NonBatchingBatcher(connectionManager, interceptor), IBatcher
{
    private readonly object _commandLock = new();

    DbCommand IBatcher.PrepareCommand(CommandType type, SqlString sql, SqlType[] parameterTypes)
    {
        lock (_commandLock)
            return base.PrepareCommand(type, sql, parameterTypes);
    }

    DbCommand IBatcher.PrepareQueryCommand(CommandType type, SqlString sql, SqlType[] parameterTypes)
    {
        lock (_commandLock)
            return base.PrepareQueryCommand(type, sql, parameterTypes);
    }

    public override DbDataReader ExecuteReader(DbCommand cmd)
    {
        lock (_commandLock)
        {
            var reader = base.ExecuteReader(cmd);
            (reader as NHibernate.Driver.NHybridDataReader)?.ReadIntoMemory();
            return reader;
        }
    }

    int IBatcher.ExecuteNonQuery(DbCommand cmd)
    {
        lock (_commandLock)
            return base.ExecuteNonQuery(cmd);
    }

    void IBatcher.CloseCommand(DbCommand cmd, DbDataReader reader)
    {
        lock (_commandLock)
            base.CloseCommand(cmd, reader);
    }

    void IBatcher.CloseReader(DbDataReader reader)
    {
        lock (_commandLock)
            base.CloseReader(reader);
    }

    Task<DbCommand> IBatcher.PrepareCommandAsync(CommandType type, SqlString sql, SqlType[] parameterTypes, CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();
        return Task.FromResult(((IBatcher)this).PrepareCommand(type, sql, parameterTypes));
    }

    public override Task<DbDataReader> ExecuteReaderAsync(DbCommand cmd, CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();
        return Task.FromResult(ExecuteReader(cmd));
    }

    Task<int> IBatcher.ExecuteNonQueryAsync(DbCommand cmd, CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();
        return Task.FromResult(((IBatcher)this).ExecuteNonQuery(cmd));
    }

    public override void AddToBatch(IExpectation expectation)
    {
        lock (_commandLock)
            base.AddToBatch(expectation);
    }

    public override Task AddToBatchAsync(IExpectation expectation, CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();
        AddToBatch(expectation);
        return Task.CompletedTask;
    }
}

/// <summary>Gives each session a <see cref="SerialBatcher"/>.</summary>
public class SerialBatcherFactory : IBatcherFactory
{
    public IBatcher CreateBatcher(ConnectionManager connectionManager, IInterceptor interceptor) =>
        new SerialBatcher(connectionManager, interceptor);
}
