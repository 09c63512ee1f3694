/*
 * Adds a background service's schedule, endpoint and data options to the database connection, and
 * moves them between this class, ServiceParameters and an XML file. The copy constructor takes the
 * database settings from an existing Connection. SetServiceParameters fills in the run settings,
 * GetServiceParameters turns them back into a ServiceParameters, and GetConnectionService reads a
 * stored copy.
 */
using System.Xml.Serialization;

namespace Data;

/// <summary>
/// The connection of a background service with its run settings, kept in config.xml in the
/// service's folder.
/// </summary>
public class ConnectionService : Connection
{
    public const string FileName = "config.xml";

    /// <summary>
    /// XmlSerializer needs a public parameterless constructor to build the object while
    /// deserializing.
    /// </summary>
    public ConnectionService()
    {
    }

    /// <summary>Copies the database settings of the given connection.</summary>
    public ConnectionService(Connection connection)
    {
        // Each value is assigned once here, so later changes to the source connection do not reach
        // this copy.
        DBType = connection.DBType;
        DataBaseFile = connection.DataBaseFile;
        IsAudited = connection.IsAudited;
        Server = connection.Server;
        DataBaseName = connection.DataBaseName;
        User = connection.User;
        Password = connection.Password;
        IntegratedSecurity = connection.IntegratedSecurity;
        DataBaseKind = connection.DataBaseKind;
        Dialect = connection.Dialect;
        Driver = connection.Driver;
        ConnectionString = connection.ConnectionString;
        ConnectionStringWithoutDB = connection.ConnectionStringWithoutDB;
        DefaultExpiration = connection.DefaultExpiration;
        CronExprission = connection.CronExprission;
    }

    public string IPAddress { get; set; }

    public int MachinePort { get; set; }

    public int StartFromDays { get; set; }

    public bool DeleteExistingData { get; set; }

    public void SetServiceParameters(ServiceParameters serviceParameters)
    {
        // DefaultExpiration is kept as text here, so the number is formatted on the way in and
        // parsed back in GetServiceParameters.
        DefaultExpiration = serviceParameters.DefaultExpiration.ToString();
        CronExprission = serviceParameters.CronExprission;
        IPAddress = serviceParameters.IPAddress;
        MachinePort = serviceParameters.MachinePort;
        StartFromDays = serviceParameters.StartFromDays;
        DeleteExistingData = serviceParameters.DeleteExistingData;
    }

    public ServiceParameters GetServiceParameters()
    {
        // A value that is not a whole number, such as null or "30d", leaves expiration at 0
        // without an exception.
        int.TryParse(DefaultExpiration, out int expiration);
        return new ServiceParameters
        {
            DefaultExpiration = expiration,
            CronExprission = CronExprission,
            IPAddress = IPAddress,
            MachinePort = MachinePort,
            StartFromDays = StartFromDays,
            DeleteExistingData = DeleteExistingData
        };
    }

    /// <summary>Reads config.xml from the given folder.</summary>
    public ConnectionService GetConnectionService(string folder)
    {
        // Uses none of this instance's state; a missing folder or file makes the StreamReader
        // throw.
        var serializer = new XmlSerializer(typeof(ConnectionService));
        using var reader = new StreamReader(Path.Combine(folder, FileName));
        return (ConnectionService)serializer.Deserialize(reader);
    }
}
