using System.Text.RegularExpressions;
using FluentNHibernate.Automapping;
using FluentNHibernate.Cfg;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Engine;
using NHibernate.Event;
using NHibernate.Tool.hbm2ddl;
using NHConfiguration = NHibernate.Cfg.Configuration;

namespace Data;

/// <summary>
/// The NHibernate session layer: one session factory built by FluentNHibernate automapping of
/// the VO classes, and one shared session on it (the screens keep their entities attached to it).
/// </summary>
public static class SessionManager
{
    private static readonly object _lock = new();
    private static NHConfiguration _configuration;
    private static ISessionFactory _factory;
    private static string _factoryKey;
    private static ISession _session;

    public static ISessionFactory Factory =>
        _factory ?? throw new InvalidOperationException("No database is connected.");

    /// <summary>The shared session when one is open, else null.</summary>
    public static ISession ActiveSession => _session != null && _session.IsOpen ? _session : null;

    /// <summary>The shared session, opened again when it was closed.</summary>
    public static ISession Session
    {
        get
        {
            lock (_lock)
            {
                if (_session == null || !_session.IsOpen)
                    _session = Factory.OpenSession();
                return _session;
            }
        }
    }

    /// <summary>
    /// Builds the session factory for the connection (kept while the connection is the same),
    /// creates a missing MySql/MariaDB database, runs SchemaUpdate when asked or when the
    /// database has no tables yet, and makes the connection the current one.
    /// Returns the errors SchemaUpdate met (empty when it did not run or all went well).
    /// </summary>
    public static IList<Exception> Connect(Connection connection, bool updateSchema)
    {
        lock (_lock)
        {
            bool isEmpty = IsMySql(connection) && CreateMySqlDataBase(connection);
            string key = Dialect(connection) + "|" + Driver(connection) + "|" + connection.GetConnectionString();
            if (_factory == null || _factoryKey != key)
            {
                CloseSession();
                _factory?.Dispose();
                _factory = null;
                _configuration = BuildConfiguration(connection);
                _factory = _configuration.BuildSessionFactory();
                _factoryKey = key;
            }
            IList<Exception> errors = updateSchema || isEmpty ? UpdateSchema() : [];
            foreach (var error in errors)
                NLog.LogManager.GetCurrentClassLogger().Error(error, "SchemaUpdate: " + error.Message);
            Connection.CurrentConnection = connection;
            return errors;
        }
    }

    /// <summary>
    /// Runs the script SchemaUpdate makes from the mappings against the database. A column it
    /// adds to an existing table for a value that can't be null is added NOT NULL, so that the
    /// rows already there get the type's zero (SchemaUpdate itself adds every column nullable).
    /// </summary>
    private static IList<Exception> UpdateSchema()
    {
        var statements = new List<string>();
        var update = new SchemaUpdate(_configuration);
        update.Execute(statements.Add, false);
        var errors = new List<Exception>(update.Exceptions);
        if (statements.Count == 0)
            return errors;

        var notNull = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var table in _configuration.ClassMappings.Select(c => c.Table))
            foreach (var column in table.ColumnIterator.Where(c => !c.IsNullable))
                notNull.Add(table.Name.Trim('`') + "." + column.Name.Trim('`'));
        var addColumn = new Regex(@"^alter table (\S+) add column (\S+) ", RegexOptions.IgnoreCase);

        var provider = ((ISessionFactoryImplementor)_factory).ConnectionProvider;
        var db = provider.GetConnection();
        try
        {
            foreach (var statement in statements)
            {
                // The script is formatted over several lines.
                var sql = Regex.Replace(statement, @"\s+", " ").Trim();
                var match = addColumn.Match(sql);
                if (match.Success && notNull.Contains(match.Groups[1].Value.Trim('`') + "." + match.Groups[2].Value.Trim('`'))
                    && !sql.EndsWith("not null", StringComparison.OrdinalIgnoreCase))
                    sql += " not null";
                try
                {
                    using var command = db.CreateCommand();
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    errors.Add(new InvalidOperationException(ex.Message + " [" + sql + "]", ex));
                }
            }
        }
        finally
        {
            provider.CloseConnection(db);
        }
        return errors;
    }

    /// <summary>Closes the shared session; with closeFactory the factory is dropped as well.</summary>
    public static void Disconnect(bool closeFactory)
    {
        lock (_lock)
        {
            CloseSession();
            if (closeFactory)
            {
                _factory?.Dispose();
                _factory = null;
                _factoryKey = null;
                _configuration = null;
                Connection.CurrentConnection = null;
            }
        }
    }

    private static void CloseSession()
    {
        if (_session != null && _session.IsOpen)
            _session.Close();
        _session = null;
    }

    /// <summary>The dialect of the connection; MySQL5Dialect (the default) becomes MariaDbDialect.</summary>
    private static string Dialect(Connection connection) =>
        string.IsNullOrEmpty(connection.Dialect) || connection.Dialect == Connection.MySqlDialect
            ? typeof(MariaDbDialect).AssemblyQualifiedName
            : connection.Dialect;

    private static string Driver(Connection connection) =>
        string.IsNullOrEmpty(connection.Driver) ? Connection.MySqlDriver : connection.Driver;

    private static bool IsMySql(Connection connection) => Driver(connection).Contains("MySql");

    /// <summary>Creates the database when missing; true when it holds no table yet.</summary>
    private static bool CreateMySqlDataBase(Connection connection)
    {
        var builder = new MySqlConnectionStringBuilder(connection.GetConnectionString());
        string dataBase = builder.Database;
        if (string.IsNullOrEmpty(dataBase))
            return false;
        builder.Database = string.Empty;
        using var db = new MySqlConnection(builder.ConnectionString);
        db.Open();
        using (var create = db.CreateCommand())
        {
            create.CommandText = $"CREATE DATABASE IF NOT EXISTS `{dataBase.Replace("`", "``")}` CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci";
            create.ExecuteNonQuery();
        }
        using var count = db.CreateCommand();
        count.CommandText = "SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = @db";
        count.Parameters.AddWithValue("@db", dataBase);
        return Convert.ToInt64(count.ExecuteScalar()) == 0;
    }

    /// <summary>
    /// The NHibernate settings of the connection. MySql/MariaDB keeps Guid ids in BINARY(16),
    /// which MySql.Data reads and writes as Guid only with Old Guids set; a zero date (of a
    /// DateTime column added to a table with rows) is read as DateTime.MinValue.
    /// </summary>
    private static NHConfiguration BuildConfiguration(Connection connection)
    {
        var configuration = new NHConfiguration();
        configuration.SetProperty(NHibernate.Cfg.Environment.ConnectionProvider, "NHibernate.Connection.DriverConnectionProvider");
        configuration.SetProperty(NHibernate.Cfg.Environment.Dialect, Dialect(connection));
        configuration.SetProperty(NHibernate.Cfg.Environment.ConnectionDriver, Driver(connection));
        configuration.SetProperty(NHibernate.Cfg.Environment.ConnectionString, IsMySql(connection)
            ? new MySqlConnectionStringBuilder(connection.GetConnectionString()) { OldGuids = true, ConvertZeroDateTime = true }.ConnectionString
            : connection.GetConnectionString());
        configuration.SetProperty(NHibernate.Cfg.Environment.Hbm2ddlKeyWords, "auto-quote");
        configuration.SetProperty(NHibernate.Cfg.Environment.UseProxyValidator, "false");
        configuration.SetProperty(NHibernate.Cfg.Environment.CommandTimeout, "600");
        configuration.SetProperty(NHibernate.Cfg.Environment.DefaultBatchFetchSize, "20");
        configuration.SetProperty(NHibernate.Cfg.Environment.BatchStrategy, typeof(SerialBatcherFactory).AssemblyQualifiedName);
        // The shared session keeps its connection: let go after each statement, it was closed under another thread's query.
        configuration.SetProperty(NHibernate.Cfg.Environment.ReleaseConnections, "on_close");

        return Fluently.Configure(configuration)
            .Mappings(m => m.AutoMappings.Add(CreateModel()))
            .ExposeConfiguration(c => c.AppendListeners(NHibernate.Event.ListenerType.PostInsert, new IPostInsertEventListener[] { new DAO.NHListener.AuditableListener() }))
            .BuildConfiguration();
    }

    /// <summary>The automapping of every non-abstract EntityBase subclass of Data.VO.* and UserVO.</summary>
    private static AutoPersistenceModel CreateModel()
    {
        return AutoMap.Assembly(typeof(EntityBase).Assembly, new EntityMappingConfiguration())
            .IgnoreBase<AppBaseEntity>()
            .IgnoreBase<EntityBase>()
            // A voucher's cheques (under their VoucherMain) and a cheque's vouchers (under their Cheque) are two lists, not one many-to-many.
            .Override<VO.Accounts.VoucherVO>(m => m.HasMany(o => o.VoucherCheques))
            .Override<VO.Accounts.VoucherChequeVO>(m => m.HasMany(o => o.Vouchers))
            // A made item's raw lines and an item's add-ons are its own under ItemParent; their Item is the raw item or the add-on.
            .Override<VO.Store.ItemVO>(m => m.HasMany(o => o.ItemRaws).KeyColumn("ItemParent_id"))
            .Override<VO.Store.ItemVO>(m => m.HasMany(o => o.ItemAddOnList).KeyColumn("ItemParent_id"))
            .Conventions.Add(new EntityConventions());
    }
}
