using System.Xml.Serialization;
using Data.CommonMethods;
using Data.VO.Store;

namespace Data;

/// <summary>
/// One database the program can open, kept in the program's config.xml (XmlSerializer), and
/// the entry to the NHibernate session layer: connect, update the schema, disconnect.
/// </summary>
[XmlInclude(typeof(ConnectionService))]
public class Connection
{
    public enum DataBaseKinds
    {
        Main,
        Dynamic,
        MsSql,
        MySql,
        Oracle
    }

    public const string MySqlDialect = "NHibernate.Dialect.MySQL5Dialect";
    public const string MySqlDriver = "NHibernate.Driver.MySqlDataDriver";

    /// <summary>The connection of the open session; null until one is opened.</summary>
    [XmlIgnore]
    public static Connection CurrentConnection { get; set; }

    /// <summary>The code of the database type, as listed by <see cref="DBTypeList"/>.</summary>
    public int DBType { get; set; }

    public string DataBaseFile { get; set; }

    public bool IsAudited { get; set; }

    public string Server { get; set; }

    public string DataBaseName { get; set; }

    public string User { get; set; }

    public string Password { get; set; }

    public bool IntegratedSecurity { get; set; }

    public DataBaseKinds DataBaseKind { get; set; }

    public string Dialect { get; set; }

    public string Driver { get; set; }

    public string ConnectionString { get; set; }

    public string ConnectionStringWithoutDB { get; set; } = string.Empty;

    /// <summary>The interval a service waits between runs, as typed.</summary>
    public string DefaultExpiration { get; set; }

    /// <summary>The unit of DefaultExpiration (or the schedule) of a service.</summary>
    public ItemPriceChangeVO.CronExprission CronExprission { get; set; }

    /// <summary>The database types of the connection dialog, by their DBType code.</summary>
    [XmlIgnore]
    public IList<EnumKeyValue> DBTypeList =>
    [
        new("Oracle", 0),
        new("SQL Server", 1),
        new("PostgreSQL", 2),
        new("SQLite", 3),
        new("MySql / MariaDB", 4),
        new("Firebird", 5),
        new("DB2", 6),
        new("Access", 7)
    ];

    /// <summary>Opens the session on the given database (the services call it on each run).</summary>
    public void SessionConnect(Connection connection)
    {
        SessionManager.Connect(connection, false);
    }

    /// <summary>Opens the session the sign-in needs, in the background of the start screen.</summary>
    public void SessionConnect_Login(Connection connection)
    {
        SessionManager.Connect(connection, false);
    }

    /// <summary>Closes the open session; with closeFactory the mappings are dropped too.</summary>
    public static Task SessionDiscounect(bool closeFactory)
    {
        SessionManager.Disconnect(closeFactory);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Creates the database when it is missing, makes or updates its tables from the mappings
    /// (SchemaUpdate) and leaves the session open on it.
    /// </summary>
    public static Task<string> DataBaseUpdate(Connection connection)
    {
        return Task.Run(() =>
        {
            var errors = SessionManager.Connect(connection, true);
            return errors.Count == 0
                ? $"Data base {connection.DataBaseName} has been updated"
                : $"Data base {connection.DataBaseName} has been updated with {errors.Count} errors: "
                  + string.Join("; ", errors.Select(e => e.Message).Distinct().Take(5));
        });
    }

    /// <summary>The connection string to use, built (MySql/MariaDB syntax) when none is stored.</summary>
    internal string GetConnectionString() =>
        !string.IsNullOrEmpty(ConnectionString)
            ? ConnectionString
            : $"server = {Server}; port = 3306; user id = {User}; pooling = true; password={Password};database={DataBaseName}";
}
