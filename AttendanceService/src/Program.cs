/*
 * Entry point: signs the service session in and loads the connection settings from the
 * executable's folder into the static connectionService. It then builds and runs a host that
 * registers Worker as a Windows service named after the configured database. Any startup failure
 * is logged and sent out by troubleshooting email.
 */
using AttendanceService.Settings;
using Data;
using Data.CommonMethods;
using Data.Emailing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using NLog;
using System;

namespace AttendanceService
{
   public class Program
    {
        public static ConnectionService connectionService = new ConnectionService();
        static void Main(string[] args)
        {
            try
            {
                UserSessionManager.ServiceLogIn();
                // This must run before the host is built, because the service name and Worker both
                // read this static field.
                connectionService = connectionService.GetConnectionService(System.Windows.Forms.Application.StartupPath); ;
                CreateHostBuilder(args).Build().Run();
            }
            catch (Exception ex)
            {
                var logger = LogManager.GetCurrentClassLogger();
                logger.ErrorException($"{ex.Message}  :\r\n {ex.InnerException} \r\n\r\n\r\n\r\n", ex);
                EmailHelper.EmailTroubleShoot("Service", ex.Message, logger);
            }
        }

        public static IHostBuilder CreateHostBuilder(string[] args) =>
            Host.CreateDefaultBuilder(args)
            .ConfigureServices((hostContext, services) =>
            {
                services.AddHostedService<Worker>().AddWindowsService(opt =>
                {
                    opt.ServiceName = CommonMethod.FormatServiceName("Brilliant_Attendance_" + connectionService.DataBaseName, 80);
                });
            });



    }
}
