/*
 * Starts the service: logs the process in through UserSessionManager, loads connection settings
 * from the application's base directory into the static connectionService, then builds and runs a
 * host whose hosted Worker does the scheduling work and which can run as a Windows service.
 */
using Data;
using Data.CommonMethods;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using System;

namespace ItemPriceServiceConsole
{
    class Program
    {
        static void Main(string[] args)
        {
            UserSessionManager.ServiceLogIn();
            ItemPriceChangeOperations itemPrChOperations = new ItemPriceChangeOperations();

            try
            {
               
                // Settings must be loaded before the host is built, because the service name
                // below, Worker and ItemPriceChangeOperations all read this static field.
                connectionService = connectionService.GetConnectionService(AppDomain.CurrentDomain.BaseDirectory);
                CreateHostBuilder(args).Build().Run();
               
            }
            catch (Exception ex)
            {
                Worker.WriteToFile("Exception : " + ex.Message);
                Worker.WriteToFile("Exception : " + ex.InnerException?.Message);
            }
        }
        public static IHostBuilder CreateHostBuilder(string[] args)
        {
            return Host.CreateDefaultBuilder(args)
                .ConfigureServices((hostContext, services) =>
                {
                    services.AddHostedService<Worker>();
                    // The service name includes the database name, so each database gets a
                    // distinct name; the name is passed through CommonMethod.FormatServiceName
                    // together with 80.
                    services.AddWindowsService(opt => { opt.ServiceName = CommonMethod.FormatServiceName("Contoso_ItemPrice_" + connectionService.DataBaseName, 80); });
                });
        }
        /// <summary>
        /// Shared settings object, replaced in Main by the loaded settings and read by the other
        /// classes as Program.connectionService.
        /// </summary>
        public static ConnectionService connectionService = new ConnectionService();
    }
}
