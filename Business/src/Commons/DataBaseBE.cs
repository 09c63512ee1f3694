/*
 * Builds Connection objects for MS SQL or MySQL and moves the application's session onto one of
 * them. The one-argument CreateConnection copies the open connection's server, credentials, audit
 * flag and kind, and changes only the database. Both overloads then fill in the dialect, driver
 * and both connection strings according to the kind. ReinitializeDatabaseSession is the step that
 * makes a built connection the one in use.
 */
using Data;

namespace Business.Commons;

/// <summary>Builds database connections and reopens the session on them.</summary>
public class DataBaseBE
{
    /// <summary>The current connection pointed at another database of the same server.</summary>
    public Connection CreateConnection(string dataBaseName)
    {
        // Throws rather than building from nothing when no connection is open, since every setting
        // except the database comes from it.
        var current = Connection.CurrentConnection
            ?? throw new InvalidOperationException("There is no open connection to copy");
        return CreateConnection(current.Server, dataBaseName, current.User, current.Password, current.IsAudited, current.DataBaseKind);
    }

    public Connection CreateConnection(string server, string dataBaseName, string user, string password, bool isAudited, Connection.DataBaseKinds dataBaseKind)
    {
        var connection = new Connection
        {
            Server = server,
            DataBaseName = dataBaseName,
            User = user,
            Password = password,
            IsAudited = isAudited,
            DataBaseKind = dataBaseKind,
        };
        // Any kind other than MsSql gets the MySQL settings, with the port fixed at 3306.
        if (dataBaseKind == Connection.DataBaseKinds.MsSql)
        {
            connection.DBType = 1;
            connection.Dialect = "NHibernate.Dialect.MsSql2012Dialect";
            connection.Driver = "NHibernate.Driver.SqlClientDriver";
            connection.ConnectionStringWithoutDB = $"Server={server};User Id={user};Password={password};";
            // ConnectionString is the database-less string with the database appended, so the two
            // strings differ only by that part.
            connection.ConnectionString = connection.ConnectionStringWithoutDB + $"Database={dataBaseName};";
        }
        else
        {
            connection.DBType = 4;
            connection.Dialect = Connection.MySqlDialect;
            connection.Driver = Connection.MySqlDriver;
            connection.ConnectionStringWithoutDB = $"server = {server}; port = 3306; user id = {user}; pooling = true; password={password};";
            connection.ConnectionString = connection.ConnectionStringWithoutDB + $"database={dataBaseName}";
        }
        return connection;
    }

    /// <summary>Closes the open session and its mappings and opens the session on the connection.</summary>
    public Task ReinitializeDatabaseSession(Connection connection)
    {
        // Runs on a pool thread. The old session is disconnected before the new one connects on
        // the given connection, so the two never overlap.
        return Task.Run(() =>
        {
            SessionManager.Disconnect(true);
            SessionManager.Connect(connection, false);
        });
    }
}
