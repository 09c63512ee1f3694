using Data;

namespace ERP.Tests;

/// <summary>A fresh MariaDB database for each test class (the one .ci/services.sh serves: user erp on this machine).</summary>
public static class TestDatabase
{
    public static Connection Create(string name)
    {
        var connection = new Connection
        {
            DBType = 4,
            Server = "127.0.0.1",
            DataBaseName = name + "_" + Guid.NewGuid().ToString("N").Substring(0, 8),
            User = "erp",
            Password = "erp",
            DataBaseKind = Connection.DataBaseKinds.MySql,
            Dialect = "NHibernate.Dialect.MySQL5Dialect",
            Driver = "NHibernate.Driver.MySqlDataDriver",
        };
        connection.ConnectionStringWithoutDB = $"server = {connection.Server}; port = 3306; user id = {connection.User}; pooling = true; password={connection.Password}";
        connection.ConnectionString = connection.ConnectionStringWithoutDB + $";database={connection.DataBaseName}";
        return connection;
    }
}
