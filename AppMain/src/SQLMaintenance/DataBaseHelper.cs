/*
 * Builds one SQL Server connection entry from a server, credentials and database name. It appends
 * the entry to the saved connection list and writes the whole list back through Config.
 */
using AppServer.AppCode;
using Data;

namespace AppMain.SQLMaintenance;

/// <summary>Adds a restored or created SQL Server database to the program's connections (config.xml).</summary>
public static class DataBaseHelper
{
    /// <summary>
    /// With an empty user, the ID and password are left out. For server "srv" with integrated
    /// security, the text is "Data Source=srv;Integrated Security=True".
    /// </summary>
    public static void AddtoXMLConfigFile(string server, string user, string password, string dataBaseName, int dbType, bool integratedSecurity)
    {
        var connection = new Connection
        {
            DBType = dbType,
            Server = server,
            DataBaseName = dataBaseName,
            User = user,
            Password = password,
            IntegratedSecurity = integratedSecurity,
            DataBaseKind = Connection.DataBaseKinds.MsSql,
            Dialect = "NHibernate.Dialect.MsSql2005Dialect",
            Driver = "NHibernate.Driver.SqlClientDriver",
            // The same strings the connection dialog's SQL Server branch builds.
            ConnectionStringWithoutDB = (string.IsNullOrEmpty(user) ? $"Data Source={server}" : $"Data Source={server};User ID={user};Password={password}")
                + (integratedSecurity ? ";Integrated Security=True" : "")
        };
        // This is the server string plus the catalog, for example "...;Initial Catalog=Shop".
        connection.ConnectionString = connection.ConnectionStringWithoutDB + $";Initial Catalog={dataBaseName}";
        // Reads the saved connections, so the new one is added to them instead of replacing them.
        var config = new Config { Connections = Config.GetConnections() };
        config.Connections.Add(connection);
        Config.Save(config);
    }
}
