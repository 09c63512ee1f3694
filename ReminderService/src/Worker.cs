/*
 * Hosts the reminder service in the .NET generic host and provides the shared file logger.
 * StartAsync creates the timer-driven service once and awaits its first cycle before calling the
 * base start, so host startup waits for that first run to finish. ExecuteAsync does nothing,
 * because later runs come from the timer. StopAsync asks the service to stop. WriteToFile appends
 * timestamped lines to one log file per day, and the other classes also call it.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ReminderService
{
    public class Worker : BackgroundService
    {
        private readonly ILogger<Worker> _logger;
        /// <summary>
        /// It stays null if construction or the first cycle throws before the assignment.
        /// </summary>
        private BrilliantReminderService brilliantReminderService;
        public Worker(ILogger<Worker> logger)
        {
            _logger = logger;
        }
        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
        }

        public override async Task StartAsync(CancellationToken cancellationToken)
        {
            try
            {
                if (brilliantReminderService == null)
                {
                    // The settings are read from Program.connectionService, which Main fills
                    // before the host is built.
                    WriteToFile($"Service starting \n\n\tReminder Service Configuration\n* DefaultExpiration : {Program.connectionService.DefaultExpiration}\n* Cron Exprission : {Program.connectionService.CronExprission}\n\n");

                    brilliantReminderService = new BrilliantReminderService(Program.connectionService);
                    await brilliantReminderService.StartService();

                }
            }
            catch (Exception ex)
            {
                WriteToFile("Start Exception : " + ex.Message);
                WriteToFile("Start InnerException : " + ex.InnerException?.Message);
            }
            await base.StartAsync(cancellationToken);

        }

        public override Task StopAsync(CancellationToken cancellationToken)
        {
            try
            {
                WriteToFile("*Stop...");
                // StopService is not awaited, so shutdown goes on while the disconnect may still
                // be in progress. If startup failed, the field is null and the
                // NullReferenceException is caught and logged.
                brilliantReminderService.StopService();

            }
            catch (Exception ex)
            {
                WriteToFile("Stop Exception : " + ex.Message);
                WriteToFile("Stop InnerException : " + ex.InnerException?.Message);
            }
            return base.StopAsync(cancellationToken);

        }
        public static void WriteToFile(string Message)
        {
            try
            {


                string path = AppDomain.CurrentDomain.BaseDirectory + "\\Logs";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // The file name comes from the short date with '/' replaced by '_', so the name is
                // valid and changes each day.
                string filepath = AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\ServiceLog_" + DateTime.Now.Date.ToShortDateString().Replace('/', '_') + ".txt";
                // Both branches write the same line; they differ only in creating the file or
                // appending to it.
                if (!File.Exists(filepath))
                {

                    using (StreamWriter sw = File.CreateText(filepath))
                    {
                        sw.WriteLine($"{DateTime.Now.TimeOfDay} => {Message}");

                    }
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(filepath))
                    {
                        sw.WriteLine($"{DateTime.Now.TimeOfDay} => {Message}");

                    }
                }
            }
            catch (Exception ex)
            {

            }

        }



    }
}
