/*
 * Starts the process as a hosted Windows service. Main logs the service in and loads the
 * connection settings from the executable's folder before it builds the host, because the service
 * name and the Worker both read the static connectionService. Any failure during setup or while
 * the host runs is logged and sent through the troubleshooting email.
 */
using Data;
using Data.CommonMethods;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using ReminderService.Settings;
using System;
using System.Windows.Forms;
using Emailing = Data.Emailing;

namespace ReminderService
{
    public class Program
    {
        /// <summary>
        /// This field is shared across the program; it is replaced by the loaded settings before
        /// the host is built.
        /// </summary>
        public static ConnectionService connectionService = new ConnectionService();

        static void Main(string[] args)
        {
            try
            {

                ///To allow services to operate with UserSessionManager
                UserSessionManager.ServiceLogIn();

                ////To get DataService object setting
                connectionService = connectionService.GetConnectionService(Application.StartupPath);

                CreateHostBuilder(args).Build().Run();

            }
            catch (Exception ex)
            {
                var logger = NLog.LogManager.GetCurrentClassLogger();
                logger.ErrorException(ex.Message + $"  :\r\n {ex.InnerException}" + " \r\n\r\n\r\n\r\n", ex);
                Emailing.EmailHelper.EmailTroubleShoot("Service", ex.Message, logger);
            }
        }

        public static IHostBuilder CreateHostBuilder(string[] args) =>

            Host.CreateDefaultBuilder(args)
                .ConfigureServices((hostContext, services) =>
                {
                    services.AddHostedService<Worker>();
                    services.AddWindowsService(opt =>
                    {
                        // The name is built from the database name, so each database can be
                        // installed as its own service.
                        opt.ServiceName = CommonMethod.FormatServiceName("Brilliant_Reminder_" + connectionService.DataBaseName, 80);
                    });
                });

    }



}
