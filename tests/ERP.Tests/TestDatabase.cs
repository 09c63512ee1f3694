using Data;
using Xunit;

namespace ERP.Tests;

/// <summary>A fresh MariaDB database (the one .ci/services.sh serves: user erp on this machine), its schema made on connection.</summary>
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

/// <summary>One fresh database for a test class; the session layer is shared, so database tests run one class at a time.</summary>
public class DatabaseFixture
{
    public DatabaseFixture()
    {
        Connection = TestDatabase.Create("erp_t");
        Data.Connection.DataBaseUpdate(Connection).GetAwaiter().GetResult();
    }

    public Connection Connection { get; }
}

[CollectionDefinition("database")]
public class DatabaseCollection
{
}
