// Stand-in for Hangfire.SqlServer: SQL Server can't be had here, so the jobs are kept in
// Hangfire's in-memory storage (Hangfire.MemoryStorage) instead.
using Hangfire.MemoryStorage;

namespace Hangfire;

public static class SqlServerStorageExtensions
{
    /// <summary>Uses the in-memory storage in place of the SQL Server database the string names.</summary>
    public static IGlobalConfiguration UseSqlServerStorage(this IGlobalConfiguration configuration, string nameOrConnectionString) =>
        configuration.UseMemoryStorage();
}
