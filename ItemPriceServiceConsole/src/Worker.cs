/*
 * Hosts the price-change scheduler as a background service. StartAsync creates an
 * ItemPriceChangeOperations, connects it and starts Hangfire; after that Hangfire drives all
 * further work, which is why ExecuteAsync has nothing to do. StopAsync only logs. WriteToFile is
 * the static logger that every class here uses.
 */
using Data;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace ItemPriceServiceConsole
{
    public class Worker : BackgroundService
    {
        private readonly ILogger<Worker> _logger;
        public Worker(ILogger<Worker> logger)
        {
            _logger = logger;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {

        }
        #region Service Functions
        private ItemPriceChangeOperations itemPriceChange;
        /// <summary>
        /// The null check keeps a repeated start from creating a second operations object and
        /// Hangfire server. setConnection runs before initHangfire so the schedule fields are
        /// filled when the cron expression is built. Exceptions are logged and base.StartAsync
        /// still runs, so the host keeps running even if setup failed.
        /// </summary>
        public override async Task StartAsync(CancellationToken cancellationToken)
        {
            try
            {
                if (itemPriceChange == null)
                {
                    WriteToFile($"Service starting \n\n\tItem Price Change Service Configuration\n* DefaultExpiration : {Program.connectionService.DefaultExpiration}\n* Cron Exprission : {Program.connectionService.CronExprission}\n\n");
                    itemPriceChange = new ItemPriceChangeOperations();
                    itemPriceChange.setConnection();
                    await itemPriceChange.initHangfire();
                    itemPriceChange.OnStartService();
                }
            }
            catch (Exception ex)
            {
                WriteToFile("OnStart Exception : " + ex.Message);
                WriteToFile("OnStart InnerException : " + ex.InnerException?.Message);
            }
            await base.StartAsync(cancellationToken);
        }
        /// <summary>
        /// If StartAsync never created the operations object, the call below throws and is only
        /// logged; base.StopAsync runs in every case.
        /// </summary>
        public override Task StopAsync(CancellationToken cancellationToken)
        {
            try
            {
                WriteToFile("*Stop...");
                itemPriceChange.OnStopService();
            }
            catch (Exception ex)
            {
                WriteToFile("OnStop Exception : " + ex.Message);
                WriteToFile("OnStop InnerException : " + ex.InnerException?.Message);
            }
            return base.StopAsync(cancellationToken);
        }
        #endregion
        #region Write on TXT file function
        /// <summary>
        /// Appends one line, prefixed with the time of day and " =&gt; ", to a per-day file under
        /// Logs in the base directory. The slashes in the short date become underscores so the date
        /// can be part of a file name. Every exception is swallowed, so logging never throws into
        /// its callers.
        /// </summary>
        public static void WriteToFile(string Message)
        {
            try
            {
                var folderPath = AppDomain.CurrentDomain.BaseDirectory + "\\Logs";
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }
                var filepath = AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\ServiceLog_" + DateTime.Now.Date.ToShortDateString().Replace('/', '_') + ".txt";

                // The first message of a day creates the file; later messages append to it.
                if (!File.Exists(filepath))
                {
                    // Create a file to write to.   
                    using (StreamWriter sw = File.CreateText(filepath))
                    {
                        sw.WriteLine(DateTime.Now.TimeOfDay.ToString() + " => " + Message);
                    }
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(filepath))
                    {
                        sw.WriteLine(DateTime.Now.TimeOfDay.ToString() + " => " + Message);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
    }
}
