/*
 * Provisions an IIS site on the local machine. CreateFolder first makes a fresh folder under a
 * fixed web root and returns its path, which the caller stores on the site object.
 * CreateIISWebsite then registers a site on that folder, picks the first free port and ties the
 * site to a pool of the same name. It writes the port and URL back onto the passed object, and
 * both methods throw rather than reuse an existing name.
 */
namespace Business.IIS
{
    using Data.VO.IIS;
    using Microsoft.Web.Administration;
    using System.IO;

    public class IISServerBE
    {
        const string _rootPath = @"C:\inetpub\wwwroot\Brilliant";

        public string CreateIISWebsite(WebSiteVO webSite)
        {
            using var serverManager = new ServerManager();
            // Check if site already exists
            if (serverManager.Sites.Any(s => s.Name == webSite.SiteName))
                throw new InvalidOperationException($"Site '{webSite.SiteName}' already exists in IIS.");

            // Find an available port dynamically
            webSite.Port = FindAvailablePort(serverManager);

            if (!serverManager.ApplicationPools.Any(p => p.Name == webSite.SiteName))
            {
                var appPool = serverManager.ApplicationPools.Add(webSite.SiteName);
                // An empty runtime version sets the pool to no managed code.
                appPool.ManagedRuntimeVersion = "";
                appPool.ManagedPipelineMode = ManagedPipelineMode.Integrated;
            }

            // Create site
            var site = serverManager.Sites.Add(webSite.SiteName, webSite.SiteDirectoryPath, webSite.Port);
            // Index 0 is the new site's root application, which is pointed at the pool named after
            // the site.
            site.Applications[0].ApplicationPoolName = webSite.SiteName;
            serverManager.CommitChanges();

            var binding = site.Bindings.FirstOrDefault();
            webSite.URL = binding is not null ? $"{binding.Protocol}://{(string.IsNullOrEmpty(binding.Host) ? "localhost" : binding.Host)}:{binding.EndPoint.Port}" : null;
            return $"Success! Site '{webSite.SiteName}' created successfully on port {webSite.Port}.";
        }
        static int FindAvailablePort(ServerManager serverManager)
        {
            // Get used ports
            var usedPorts = serverManager.Sites
                            .SelectMany(s => s.Bindings)
                            .Where(b => b.EndPoint != null)
                            .Select(b => b.EndPoint.Port)
                            .ToHashSet();

            // The search runs upward and returns the lowest unused number; for example, with 8080
            // and 8081 taken it returns 8082.
            int startPort = 8080; // Starting port
            int maxPort = 65535; // Max allowed port

            // Find the next available port
            for (int port = startPort; port <= maxPort; port++)
            {
                if (!usedPorts.Contains(port))
                    return port;
            }

            throw new InvalidOperationException("No available ports found.");
        }
        public string CreateFolder(string siteName)
        {
            string rootFullPath = Path.GetFullPath(_rootPath);
            string directoryPath = Path.GetFullPath(Path.Combine(rootFullPath, siteName));
            // Rejects names that resolve outside the root, such as ones with ".." segments or an
            // absolute path. The appended separator also rejects a name that resolves to the root
            // itself.
            if (!directoryPath.StartsWith(rootFullPath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Site name must resolve to a folder inside the web root.", nameof(siteName));
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
            else
            {
                throw new InvalidOperationException("Directory already exists: " + directoryPath);
            }
            return directoryPath;
        }
    }


}
