/*
 * Schedules the attendance import with a repeating timer whose interval is DefaultExpiration
 * minutes. Each tick calls StartService, which opens the database session, runs one AttendanceTask
 * pass with the configured parameters and then closes the session. An interlocked flag lets only
 * one pass run at a time. StopService closes the session and halts the timer.
 */
using Business.HR.Attendance;
using Data;
using Microsoft.Extensions.Hosting;
using NLog;
using System;
using System.Threading.Tasks;
namespace AttendanceService
{
    public class BrilliantAttendanceService
    {
        private readonly System.Timers.Timer _timer;
        private ConnectionService _connectionService;
        /// <summary>
        /// Holds 1 while a pass is running and 0 otherwise; it is only changed through Interlocked
        /// calls.
        /// </summary>
        private int _passRunning;
        public BrilliantAttendanceService(ConnectionService connectionService)
        {
            _connectionService = connectionService;
            // With a DefaultExpiration of 15, the interval is 15 × 60,000 = 900,000 ms; AutoReset
            // keeps the timer firing after each tick.
            _timer = new System.Timers.Timer(TimeSpan.FromMinutes(Convert.ToDouble(connectionService.DefaultExpiration)).TotalMilliseconds) { AutoReset = true };
            _timer.Elapsed += async (sender, eventArgs) =>
            {
               await StartService();
            };
        }


        public async Task StartService()
        {
            // If a pass is still running when the timer fires, that tick is skipped rather than
            // queued.
            if (System.Threading.Interlocked.CompareExchange(ref _passRunning, 1, 0) != 0)
            {
                return;
            }
            string message = string.Empty;
            try
            {
                // The first call starts the timer, so later passes are triggered by its ticks.
                _timer.Start();
                DataBaseConnection(_connectionService);
                var task = new AttendanceTask();
                message = await task.FireAttendanceTaskAsync(_connectionService.GetServiceParameters());
            }
            catch (Exception se)
            {
                Worker.WriteToFile("OnStart Exception : " + se.Message);
                Worker.WriteToFile("OnStart InnerException : " + se.InnerException?.Message);
            }
            finally
            {
                var logger = LogManager.GetCurrentClassLogger();
                // The message stays empty when the pass threw, so an empty entry is logged in that
                // case.
                logger.Log(LogLevel.Info, message);
                logger.Log(LogLevel.Info, $" Finished at  { DateTime.Now.ToString()} \r\n\r\n\r\n\r\n");
                try
                {
                    await Data.Connection.SessionDiscounect(false);
                }
                finally
                {
                    // Resetting the flag in an inner finally lets the next tick run even if
                    // closing the session throws.
                    System.Threading.Interlocked.Exchange(ref _passRunning, 0);
                }
            }
        }

        public async Task StopService()
        {
            Worker.WriteToFile("OnStop Service....");
            Console.WriteLine("Onstop service.....");
            var logger = LogManager.GetCurrentClassLogger();
            logger.Log(LogLevel.Info, $" Finished at  { DateTime.Now.ToString()} \r\n\r\n\r\n\r\n");
            await Data.Connection.SessionDiscounect(false);
            _timer.Stop();
        }



        public void DataBaseConnection(Connection connection)
        {
            try
            {
                Console.WriteLine($"Start connecting.....{connection.Server} , {connection.DataBaseName} , Minutes: {connection.DefaultExpiration}");
                connection.SessionConnect(connection);
                Console.WriteLine("it is connected.....");
                var logger = LogManager.GetCurrentClassLogger();
                logger.Log(LogLevel.Info, $" {connection.DataBaseName}  :connected at  { DateTime.Now.ToString()} \r\n\r\n\r\n\r\n");
            }
            catch (System.IO.IOException ex)
            {
                // Only IO errors are handled here; any other exception reaches StartService's
                // catch, and the pass is skipped for that tick.
                Console.WriteLine(ex.Message);
            }
        }
    }
}
