// Stand-in for Microsoft.Web.Administration (not Microsoft's code), written for this project: IIS can't be had here, so the
// server manager keeps its sites and application pools in applicationHost.xml beside the program; CommitChanges writes it.
using System.Net;
using System.Xml.Serialization;

namespace Microsoft.Web.Administration;

public enum ManagedPipelineMode
{
    Integrated,
    Classic
}

public class ApplicationPool
{
    public string Name { get; set; }
    public string ManagedRuntimeVersion { get; set; }
    public ManagedPipelineMode ManagedPipelineMode { get; set; }
}

public class Application
{
    public string Path { get; set; } = "/";
    public string PhysicalPath { get; set; }
    public string ApplicationPoolName { get; set; }
}

public class Binding
{
    public string Protocol { get; set; } = "http";
    public string Host { get; set; } = "";
    public int Port { get; set; }

    /// <summary>
    /// EndPoint always gives IPAddress.Any with the port, ignoring Host, whereas a real IIS binding
    /// gives the address it was configured with.
    /// </summary>
    [XmlIgnore]
    public IPEndPoint EndPoint => new IPEndPoint(IPAddress.Any, Port);
}

public class Site
{
    public string Name { get; set; }
    public List<Binding> Bindings { get; set; } = new();
    public List<Application> Applications { get; set; } = new();
}

public class SiteCollection : List<Site>
{
    public Site Add(string name, string physicalPath, int port)
    {
        var site = new Site { Name = name };
        site.Bindings.Add(new Binding { Port = port });
        site.Applications.Add(new Application { PhysicalPath = physicalPath });
        Add(site);
        return site;
    }
}

public class ApplicationPoolCollection : List<ApplicationPool>
{
    public ApplicationPool Add(string name)
    {
        var pool = new ApplicationPool { Name = name };
        Add(pool);
        return pool;
    }
}

public class ServerManager : IDisposable
{
    public class Configuration
    {
        public SiteCollection Sites { get; set; } = new();
        public ApplicationPoolCollection ApplicationPools { get; set; } = new();
    }

    private static string FilePath => System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "applicationHost.xml");
    private readonly Configuration _configuration;

    public ServerManager()
    {
        if (File.Exists(FilePath))
            using (var stream = File.OpenRead(FilePath))
                _configuration = (Configuration)new XmlSerializer(typeof(Configuration)).Deserialize(stream);
        _configuration ??= new Configuration();
    }

    public SiteCollection Sites => _configuration.Sites;

    public ApplicationPoolCollection ApplicationPools => _configuration.ApplicationPools;

    public void CommitChanges()
    {
        using var stream = File.Create(FilePath);
        new XmlSerializer(typeof(Configuration)).Serialize(stream, _configuration);
    }

    /// <summary>
    /// Dispose releases nothing in this stub, whereas the real ServerManager frees the
    /// configuration objects it holds.
    /// </summary>
    public void Dispose()
    {
    }
}
