/*
 * Hosts the attendance service in the .NET generic host. StartAsync logs the settings held in
 * Program.connectionService, creates the timer-driven service from them and starts its first pass.
 * StopAsync asks that service to stop. WriteToFile is the shared daily text log that the other
 * classes also write to.
 */
using Business.HR.Attendance;
using Data;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using NLog;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace AttendanceService
{
    public class Worker : BackgroundService
    {
        private readonly ILogger<Worker> _logger;
        private BrilliantAttendanceService BrilliantAttendanceService;
        public Worker(ILogger<Worker> logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// The periodic work runs on the timer inside the timer-driven service, so this method has
        /// nothing to do.
        /// </summary>
        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
          
            }

        public override Task StartAsync(CancellationToken cancellationToken)
        {
            try
            {
                _logger.LogInformation("Worker start running at: {time}", DateTimeOffset.Now);
                WriteToFile($"Service starting \n\n\tAttendance Service Configuration\n* DefaultExpiration : {Program.connectionService.DefaultExpiration}\n* IPAddress : {Program.connectionService.IPAddress}\n* Port : {Program.connectionService.MachinePort}\n* Start From Days : {Program.connectionService.StartFromDays}\n* Delete Existing Data : {Program.connectionService.DeleteExistingData}\n\n");
                BrilliantAttendanceService = new BrilliantAttendanceService(Program.connectionService);
                // The returned task is not awaited, so StartAsync returns while the first pass
                // keeps running; errors inside the pass are caught by StartService itself.
                BrilliantAttendanceService.StartService();
            }
            catch (Exception ex)
            {
                WriteToFile("Start Exception : " + ex.Message);
                WriteToFile("Start InnerException : " + ex.InnerException?.Message);
            }

            return base.StartAsync(cancellationToken);
        }



        public override Task StopAsync(CancellationToken cancellationToken)
        {
            try
            {
                WriteToFile($"*Stoping...");
                // StopService is also not awaited. If the field was never set because StartAsync
                // threw first, this call throws and the catch below logs it.
                BrilliantAttendanceService.StopService();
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
            // Any failure while writing is caught and ignored below, so logging never breaks the
            // caller.
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + "\\Logs";
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                // One file per day: the short date string for the current culture has '/' replaced
                // by '_', so all messages of one day land in the same file.
                string filepath = AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\ServiceLog_" + DateTime.Now.Date.ToShortDateString().Replace('/', '_') + ".txt";
                if (!System.IO.File.Exists(filepath))
                {
                    // Create a file to write to.   
                    using (System.IO.StreamWriter sw = System.IO.File.CreateText(filepath))
                    {
                        sw.WriteLine(DateTime.Now.TimeOfDay.ToString()+" => "+Message);
                    }
                }
                else
                {
                    // Each message is prefixed with the time of day, as in the branch that creates
                    // a new file.
                    using (System.IO.StreamWriter sw = System.IO.File.AppendText(filepath))
                    {
                        sw.WriteLine(DateTime.Now.TimeOfDay.ToString() + " => " + Message);
                    }
                }
            }
            catch (Exception)
            {

            }

        }


    }
}
