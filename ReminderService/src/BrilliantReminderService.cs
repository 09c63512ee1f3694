/*
 * Runs the reminder cycle on a repeating timer whose period comes from the connection settings.
 * The constructor turns the configured count and unit into milliseconds and wires the timer's
 * Elapsed event to StartService. The caller's first StartService call starts the timer and runs
 * the first cycle at once. Later ticks re-enter the same method, and the shared _running flag
 * makes a tick return early while a cycle is still in progress. Each cycle connects to the
 * database, fires the due reminders and then disconnects.
 */
using Data;
using Microsoft.Extensions.Hosting;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Timers;
using Timer = System.Timers.Timer;

namespace ReminderService
{
    public class BrilliantReminderService
    {
        private readonly Timer _timer;
        private ConnectionService _connectionService;
        /// <summary>
        /// 1 while a cycle is running and 0 otherwise; it is changed only through Interlocked, so
        /// ticks on thread-pool threads cannot both claim it.
        /// </summary>
        private int _running;
        public BrilliantReminderService(ConnectionService connectionService)
        {

            double milliseconds = 0;
            // DefaultExpiration is read as a count of the chosen unit. For example, 30 with
            // Every_x_Minutes gives 30 × 60,000 = 1,800,000 ms, and any unit not listed is treated
            // as days.
            switch (connectionService.CronExprission)
            {
                case Data.VO.Store.ItemPriceChangeVO.CronExprission.Every_x_Minutes:
                    milliseconds = TimeSpan.FromMinutes(Convert.ToDouble(connectionService.DefaultExpiration)).TotalMilliseconds;
                    _timer = new Timer(milliseconds) { AutoReset = true };
                    Worker.WriteToFile($"Set Timer Every {connectionService.DefaultExpiration} Minutes - TotalMilliseconds ({milliseconds})");
                    break;
                case Data.VO.Store.ItemPriceChangeVO.CronExprission.Every_x_Hours:
                    milliseconds = TimeSpan.FromHours(Convert.ToDouble(connectionService.DefaultExpiration)).TotalMilliseconds;
                    _timer = new Timer(milliseconds) { AutoReset = true };
                    Worker.WriteToFile($"Set Timer Every {connectionService.DefaultExpiration} Hours - TotalMilliseconds ({milliseconds})");
                    break;
                case Data.VO.Store.ItemPriceChangeVO.CronExprission.Every_x_Days:
                    milliseconds = TimeSpan.FromDays(Convert.ToDouble(connectionService.DefaultExpiration)).TotalMilliseconds;
                    _timer = new Timer(milliseconds) { AutoReset = true };
                    Worker.WriteToFile($"Set Timer Every {connectionService.DefaultExpiration} Days - TotalMilliseconds ({milliseconds})");
                    break;
                default:
                    milliseconds = TimeSpan.FromDays(Convert.ToDouble(connectionService.DefaultExpiration)).TotalMilliseconds;
                    _timer = new Timer(milliseconds) { AutoReset = true };
                    Worker.WriteToFile($"Set Timer Every {connectionService.DefaultExpiration} Days By Default - TotalMilliseconds ({milliseconds})");
                    break;
            }

            // Every elapse runs a full cycle through StartService, the same path as the first run,
            // unless a previous cycle is still running.
            _timer.Elapsed += async (object sender, ElapsedEventArgs eventArgs) =>
            {
                try
                {
                    await StartService();
                }
                catch (Exception ex)
                {
                    NLog.LogManager.GetCurrentClassLogger().Error(ex, " Reminder run failed at  " + DateTime.Now.ToString());
                }
            };
            // The handler reads this field only when the timer fires, and the timer does not start
            // until StartService runs, so setting it after the subscription is in time.
            _connectionService = connectionService;
        }
        public async Task StartService()
        {
            // The timer is started before the overlap check, so even a call that is skipped leaves
            // the timer running.
            _timer.Start();
            // Only the caller that swaps 0 to 1 runs the cycle; any other call returns at once and
            // does no work.
            if (System.Threading.Interlocked.CompareExchange(ref _running, 1, 0) != 0)
                return;
            try
            {
                DataBaseConnection(_connectionService);
                ReminderTask reminderTask = new ReminderTask();
                await reminderTask.FireReminderAsync();
                NLog.LogManager.GetCurrentClassLogger().Log(NLog.LogLevel.Info, " Finished at  " + DateTime.Now.ToString() + " \r\n\r\n\r\n\r\n");
                await Connection.SessionDiscounect(false);
            }
            finally
            {
                // The flag is cleared in finally, so an exception still lets the next tick run;
                // the exception itself goes on to the timer handler or to the Worker.
                System.Threading.Interlocked.Exchange(ref _running, 0);
            }
        }
        public async Task StopService()
        {
            NLog.LogManager.GetCurrentClassLogger().Log(NLog.LogLevel.Info, " Finished at  " + DateTime.Now.ToString() + " \r\n\r\n\r\n\r\n");
            // The session is closed before the timer stops, and a cycle already in progress is not
            // waited for.
            await Connection.SessionDiscounect(false);
            _timer.Stop();
        }
        /// <summary>
        /// The ConnectionService is passed in here as a Connection, and the connection is handed to
        /// its own SessionConnect. Only IOException is caught and printed; any other error ends the
        /// cycle before reminders are fired.
        /// </summary>
        public void DataBaseConnection(Connection connection)
        {

            try
            {


                Console.WriteLine($"Start connecting.....{connection.Server} , {connection.DataBaseName} , Minutes: {connection.DefaultExpiration}");

                connection.SessionConnect(connection);
                Console.WriteLine("it is connected.....");
                NLog.LogManager.GetCurrentClassLogger().Log(NLog.LogLevel.Info, $" {connection.DataBaseName}  :connected at  {DateTime.Now.ToString()} \r\n\r\n\r\n\r\n");

            }
            catch (IOException ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

    }
}
